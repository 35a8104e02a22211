namespace FenleRia
{
    // Shell until issue 6 (ThreadProcessHighPower) lands.
    class ThreadProcessHighPower
    {
        public ThreadProcessHighPower(byte[] buf, int length, Main f) { }
        public void DealHighPowerMessage() { }
    }
}
