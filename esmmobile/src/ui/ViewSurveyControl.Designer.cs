namespace esmmobile.ui
{
    partial class ViewSurveyControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.esmMobileLabel = new System.Windows.Forms.Label();
            this.surveyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.surveyGrid = new System.Windows.Forms.DataGrid();
            this.surveyDbDataSet = new esmmobile.SurveyDbDataSet();
            this.surveyTableAdapter = new esmmobile.SurveyDbDataSetTableAdapters.SurveyTableAdapter();
            this.SuspendLayout();
            // 
            // esmMobileLabel
            // 
            this.esmMobileLabel.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.esmMobileLabel.Location = new System.Drawing.Point(40, 10);
            this.esmMobileLabel.Name = "esmMobileLabel";
            this.esmMobileLabel.Size = new System.Drawing.Size(160, 36);
            this.esmMobileLabel.Text = "esmMobile";
            this.esmMobileLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // surveyBindingSource
            // 
            this.surveyBindingSource.DataMember = "Survey";
            this.surveyBindingSource.DataSource = this.surveyDbDataSet;
            // 
            // surveyGrid
            // 
            this.surveyGrid.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.surveyGrid.DataSource = this.surveyBindingSource;
            this.surveyGrid.Location = new System.Drawing.Point(0, 65);
            this.surveyGrid.Name = "surveyGrid";
            this.surveyGrid.Size = new System.Drawing.Size(237, 200);
            this.surveyGrid.TabIndex = 2;
            // 
            // surveyDbDataSet
            // 
            this.surveyDbDataSet.DataSetName = "SurveyDbDataSet";
            this.surveyDbDataSet.Prefix = "";
            this.surveyDbDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // surveyTableAdapter
            // 
            this.surveyTableAdapter.ClearBeforeFill = true;
            // 
            // ViewSurveyControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.surveyGrid);
            this.Controls.Add(this.esmMobileLabel);
            this.Name = "ViewSurveyControl";
            this.Size = new System.Drawing.Size(240, 268);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label esmMobileLabel;
        private System.Windows.Forms.DataGrid surveyGrid;
        private System.Windows.Forms.BindingSource surveyBindingSource;
        private SurveyDbDataSet surveyDbDataSet;
        private esmmobile.SurveyDbDataSetTableAdapters.SurveyTableAdapter surveyTableAdapter;

    }
}
