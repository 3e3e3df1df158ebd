// Stand-in for the Mobile Client Software Factory's Microsoft.Practices.Mobile.UI.OrientationAwareControl.
// There is one screen size here, so the layout that ApplyResources set stays as it is.
using System;
using System.Windows.Forms;

namespace Microsoft.Practices.Mobile.UI
{
    public class OrientationAwareControl : UserControl
    {
        protected void RegisterResolutionAware(Type ownerType, Control control, string resourceName)
        {
        }
    }
}
