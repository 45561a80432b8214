namespace LayerHandling.UI
{
    partial class ucLayerHandling
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.dgv_Layer = new System.Windows.Forms.DataGridView();
            this.col_Layer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Farbe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Layer)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_Layer
            // 
            this.dgv_Layer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_Layer,
            this.col_Farbe});
            this.dgv_Layer.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Layer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Layer.Location = new System.Drawing.Point(0, 0);
            this.dgv_Layer.Name = "dgv_Layer";
            this.dgv_Layer.Size = new System.Drawing.Size(400, 300);
            this.dgv_Layer.TabIndex = 0;
            // 
            // col_Layer
            // 
            this.col_Layer.HeaderText = "Layer";
            this.col_Layer.Name = "col_Layer";
            // 
            // col_Farbe
            // 
            this.col_Farbe.HeaderText = "Farbe";
            this.col_Farbe.Name = "col_Farbe";
            // 
            // ucLayerHandling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgv_Layer);
            this.Name = "ucLayerHandling";
            this.Size = new System.Drawing.Size(400, 300);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Layer)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgv_Layer;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Layer;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Farbe;
    }
}
