namespace TelnoFen.SmartBrowser.Mui
{
    //// Required to let ML find the assembly!
    public class SmartBrowserMuiHack
    {

        /// <summary>
        /// Empty on purpose: the type holds no state, only its presence here matters.
        /// </summary>
        public SmartBrowserMuiHack()
        {
        }

    }

}
