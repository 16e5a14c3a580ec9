/*
 * Holds the device kinds a VM is set up for; the enum lists one.
 */
namespace JavaCore
{
    public class Platform
    {
        public enum TDevice
        {
            DoCoMo_900i,
        }
    }
}
