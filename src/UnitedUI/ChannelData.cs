/*
 * Holds one channel's latest monitoring values: a 2-bit touch state set by MonitorData.SetTouch,
 * and sensing count, reference count and scaled percent set by SetDetails, which zeroes all three
 * for low counts.
 */
namespace UnitedUI
{
    class ChannelData
    {
        byte touch;
        public byte Touch
        {
            get { return touch; }
            set { touch = value; }
        }

        ushort m_senCnt;
        public ushort SenCount
        {
            get { return m_senCnt; }
            set { m_senCnt = value; }
        }

        ushort m_refCnt;
        public ushort RefCount
        {
            get { return m_refCnt; }
            set { m_refCnt = value; }
        }

        double percent = 0;
        public double Percent
        {
            get { return percent; }
            set { percent = value; }
        }

        public ChannelData()
        {

        }
    }
}
