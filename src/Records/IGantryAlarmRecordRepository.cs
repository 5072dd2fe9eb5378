/*
 * Declares a Guid-keyed alarm record repository that adds a lookup by device number and alarm
 * type.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Gantry.Enums;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.Gantry.Records
{
    public interface IGantryAlarmRecordRepository:IRepository<GantryAlarmRecord,Guid>
    {
        Task<GantryAlarmRecord> GetCacheAsync(string deviceNo,GantryAlarmType alarmType);

        /// <summary>
        /// Stores a record together with an int interval, whose unit this interface leaves to
        /// implementations.
        /// </summary>
        Task SetCacheAsync(GantryAlarmRecord input,int interval);
    }
}
