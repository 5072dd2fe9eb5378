using System;
using Zalvotia.Ics.Gantry.Enums;
using Volo.Abp.Domain.Repositories;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Gantry.Records
{
    /// <summary>
    /// 运行记录存储库
    /// </summary>
    public interface IGantryRecordRepository:IRepository<GantryRecord,Guid>
    {
        /// <summary>
        /// 从缓存获取
        /// </summary>
        Task<GantryRecord> GetCacheAsync(string deviceNo);

        /// <summary>
        /// 设置缓存
        /// </summary>
        Task SetCacheAsync(GantryRecord entity);
    }
}
