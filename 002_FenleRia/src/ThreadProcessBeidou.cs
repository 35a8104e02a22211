namespace FenleRia
{
    // Shell until issue 7 (ThreadProcessBeidou) lands.
    class ThreadProcessBeidou
    {
        public ThreadProcessBeidou(Main f, string hex) { }
        public void dealGPS() { }
    }
}
