/*
 * Holds one shell run's command, stdout and stderr, and decides from that text alone whether it
 * succeeded.
 */
namespace ElectronPackager
{
    public class CmdResult
    {
        public string cmd { get; set; }
        public string result { get; set; }
        public string error { get; set; }

        /// <summary>
        /// Success means stdout contains the stored command (ending in "&amp;exit") after position
        /// 0 and some non-blank text follows it, meaning the command printed output.
        /// </summary>
        public bool isSuccess()
        {
            if (null != result)
            {
                int idx = result.IndexOf(cmd);
                if (idx > 0)
                {
                    string t = result.Substring(idx + cmd.Length);
                    if (!string.IsNullOrWhiteSpace(t))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public bool isFailed()
        {
            if (null != error && error.Length > 1 && !isSuccess())
            {
                return true;
            }

            return false;
        }
    }
}
