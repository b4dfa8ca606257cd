/*
 * Records one app session with a cold-boot flag and a UTC start time; EndTime stays null until
 * SessionEnded stamps it.
 */
using System;

namespace ALVITIA.Gaming.Models
{
    public class SessionModel
    {
        public bool IsColdBoot { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        
        public SessionModel(bool isColdBoot)
        {
            StartTime = DateTime.UtcNow;
            IsColdBoot = isColdBoot;
            EndTime = null;
        }

        /// <summary>
        /// A second call overwrites EndTime.
        /// </summary>
        public void SessionEnded()
        {
            EndTime = DateTime.UtcNow;
        }
    }
}
