// Stand-in for the parts of ABP's Volo.Abp.Ddd.Domain package that this module uses (the package
// is not served here): entity base classes, the repository marker and the DDD domain module.
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain
{
    public class AbpDddDomainModule : AbpModule
    {
    }
}

namespace Volo.Abp.Domain.Entities
{
    /// <summary>
    /// An entity with a key. The key can be set through the property, as GantryFaceCurrent, which has
    /// no constructor, needs.
    /// </summary>
    public abstract class Entity<TKey>
    {
        public virtual TKey Id { get; set; }

        protected Entity()
        {
        }

        protected Entity(TKey id)
        {
            Id = id;
        }
    }
}

namespace Volo.Abp.Domain.Entities.Auditing
{
    public abstract class FullAuditedEntity<TKey> : Entity<TKey>
    {
        protected FullAuditedEntity()
        {
        }

        protected FullAuditedEntity(TKey id) : base(id)
        {
        }
    }
}

namespace Volo.Abp.Domain.Repositories
{
    /// <summary>
    /// Marks a repository of one entity type; the module's interfaces add their own members.
    /// </summary>
    public interface IRepository<TEntity, TKey>
    {
    }
}
