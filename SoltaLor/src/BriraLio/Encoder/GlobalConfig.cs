/*
 * Holds one static, writable flag shared across the program.
 */
using System.Text;

namespace BriraLio.Encoder
{
    public class GlobalConfig
    {
        /// <summary>
        /// Starts false, and any code can reassign it at runtime.
        /// </summary>
        public static bool isRelease = false;
    }
}
