/*
 * Holds ten generic status slots, five strings then five integers, with no behavior; their meaning
 * is set by whoever fills and reads them.
 */
namespace PELNEVIK.Libs.Entity
{
    public class BackgroundWorkerStatus
    {
        public string Status1 { get; set; }
        public string Status2 { get; set; }
        public string Status3 { get; set; }
        public string Status4 { get; set; }
        public string Status5 { get; set; }
        public int Status6 { get; set; }
        public int Status7 { get; set; }
        public int Status8 { get; set; }
        public int Status9 { get; set; }
        public int Status10 { get; set; }
    }
}
