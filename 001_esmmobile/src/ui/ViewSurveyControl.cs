using System.Windows.Forms;
using esmmobile.configuration;
using esmmobile.xml;

namespace esmmobile.ui
{
    public partial class ViewSurveyControl : UserControl
    {
        public ViewSurveyControl()
        {
            InitializeComponent();
            DataGridTableStyle tableStyle = new DataGridTableStyle();
            this.surveyGrid.TableStyles.Add(tableStyle);
            // Index 0 is the table style added just above, since the designer adds no other to
            // this grid.
            this.surveyGrid.TableStyles[0].GridColumnStyles.RemoveAt(0);
        }
    }
}
