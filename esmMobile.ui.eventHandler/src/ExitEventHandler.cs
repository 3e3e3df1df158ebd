/*
 * Holds an exit handler with the plain (object sender, EventArgs e) event signature.
 */
using System;

namespace esmMobile.ui.eventHandler
{
    public class ExitEventHandler
    {

        public void handleExit(object sender, EventArgs e)
        {
       
        }
    }
}
