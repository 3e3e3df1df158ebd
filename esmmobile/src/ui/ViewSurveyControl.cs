/*
 * Sets up the survey grid with a hand-built table style. Every column of the survey table gets a
 * text column headed by its own name, except the first, which is then dropped.
 */
using System.Windows.Forms;
using esmmobile.configuration;
using esmmobile.xml;

namespace esmmobile.ui
{
    public partial class ViewSurveyControl : UserControl
    {
        public ViewSurveyControl()
        {
            // This must run first, since it creates the binding source, data set and grid used
            // below.
            InitializeComponent();
            DataGridTableStyle tableStyle = new DataGridTableStyle();
            // The style maps the grid's survey list, with a column style for each survey column,
            // the id first.
            tableStyle.MappingName = this.surveyBindingSource.GetListName(null);
            foreach (System.Data.DataColumn column in this.surveyDbDataSet.Survey.Columns)
            {
                DataGridTextBoxColumn columnStyle = new DataGridTextBoxColumn();
                columnStyle.MappingName = column.ColumnName;
                columnStyle.HeaderText = column.ColumnName;
                tableStyle.GridColumnStyles.Add(columnStyle);
            }
            this.surveyGrid.TableStyles.Add(tableStyle);
            // The first style is removed only after the style is added to the grid, so the grid
            // has no column style for the first table column and does not show it.
            this.surveyGrid.TableStyles[0].GridColumnStyles.RemoveAt(0);
        }
    }
}
