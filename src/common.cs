/*
 * Static holder for a shared Test001 value and a byte SendpppID, visible program-wide.
 */
namespace RV2000
{
    public static class common
    {
        public static Test001 tt;
        public static byte SendpppID;

        public struct Test001
        {
            public int aa;
        }
    }
}
