/*
 * Shared state: the monitoring-log switch, one JigRelay that Packet updates, and delegates Packet
 * invokes to show chip ID and speed.
 */
namespace Class
{
    class GlobalVariables
    {
        public bool MonLogEnabled { get; set; } = false;
        public Data.JigRelay Relay = new Data.JigRelay();

        public delegate void DelDisplayChipId(string chipId);
        public delegate void DelDisplaySpeed(ushort speed);
        public DelDisplaySpeed delDisplaySpeed;
        public DelDisplayChipId delDisplayChipId;
    }
}
