/*
 * One disk of a server: its ServerId, name, file system, and size, used and free space as doubles.
 */
namespace BRARENEX.Web.Models.Servers
{
    public class DiskModel
    {
        public int ServerId { get; set; }
        public string Name { get; set; }
        public string FileSystem { get; set; }
        public double Size { get; set; }
        public double Used { get; set; }
        public double Free { get; set; }
    }
}
