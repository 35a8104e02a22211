namespace FenleRia
{
    partial class Main
    {
        // Shell until issue 3 (InitializeComponentPart6) lands.
        private void InitializeComponentPart6()
        {
        }
    }
}
