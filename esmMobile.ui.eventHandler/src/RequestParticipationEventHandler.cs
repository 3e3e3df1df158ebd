/*
 * Holds a participation-request handler with the plain (object sender, EventArgs e) event
 * signature.
 */
using System;

namespace esmMobile.ui.eventHandler
{
    public class RequestParticipationEventHandler
    {
        public void handleRequestParticipation(object sender, EventArgs e) {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
