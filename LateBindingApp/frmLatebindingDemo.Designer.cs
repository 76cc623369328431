namespace LateBindingApp
{
    partial class frmLatebindingDemo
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listResult = new System.Windows.Forms.ListBox();
            this.cmdWestWind = new System.Windows.Forms.Button();
            this.cmdWestWindProp = new System.Windows.Forms.Button();
            this.cmdReflection = new System.Windows.Forms.Button();
            this.cmdDynamic = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listResult
            // 
            this.listResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listResult.FormattingEnabled = true;
            this.listResult.HorizontalScrollbar = true;
            this.listResult.ItemHeight = 20;
            this.listResult.Items.AddRange(new object[] {
            "Test1",
            "Test2",
            "Test3"});
            this.listResult.Location = new System.Drawing.Point(12, 259);
            this.listResult.Name = "listResult";
            this.listResult.Size = new System.Drawing.Size(895, 304);
            this.listResult.TabIndex = 1;
            // 
            // cmdWestWind
            // 
            this.cmdWestWind.Location = new System.Drawing.Point(367, 23);
            this.cmdWestWind.Name = "cmdWestWind";
            this.cmdWestWind.Size = new System.Drawing.Size(105, 40);
            this.cmdWestWind.TabIndex = 2;
            this.cmdWestWind.Text = "WestWin Utils";
            this.cmdWestWind.UseVisualStyleBackColor = true;
            this.cmdWestWind.Click += new System.EventHandler(this.cmdWestWind_Click);
            // 
            // cmdWestWindProp
            // 
            this.cmdWestWindProp.Location = new System.Drawing.Point(367, 78);
            this.cmdWestWindProp.Name = "cmdWestWindProp";
            this.cmdWestWindProp.Size = new System.Drawing.Size(105, 37);
            this.cmdWestWindProp.TabIndex = 3;
            this.cmdWestWindProp.Text = "West Wind Utilis (Property)";
            this.cmdWestWindProp.UseVisualStyleBackColor = true;
            this.cmdWestWindProp.Click += new System.EventHandler(this.cmdWestWindProp_Click);
            // 
            // cmdReflection
            // 
            this.cmdReflection.Location = new System.Drawing.Point(367, 136);
            this.cmdReflection.Name = "cmdReflection";
            this.cmdReflection.Size = new System.Drawing.Size(105, 23);
            this.cmdReflection.TabIndex = 4;
            this.cmdReflection.Text = "Reflection";
            this.cmdReflection.UseVisualStyleBackColor = true;
            this.cmdReflection.Click += new System.EventHandler(this.cmdReflection_Click);
            // 
            // cmdDynamic
            // 
            this.cmdDynamic.Location = new System.Drawing.Point(367, 184);
            this.cmdDynamic.Name = "cmdDynamic";
            this.cmdDynamic.Size = new System.Drawing.Size(105, 40);
            this.cmdDynamic.TabIndex = 5;
            this.cmdDynamic.Text = "Dynamic Demo";
            this.cmdDynamic.UseVisualStyleBackColor = true;
            this.cmdDynamic.Click += new System.EventHandler(this.cmdDynamic_Click);
            // 
            // frmLatebindingDemo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(919, 585);
            this.Controls.Add(this.cmdDynamic);
            this.Controls.Add(this.cmdReflection);
            this.Controls.Add(this.cmdWestWindProp);
            this.Controls.Add(this.cmdWestWind);
            this.Controls.Add(this.listResult);
            this.MaximizeBox = false;
            this.Name = "frmLatebindingDemo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Late Binding Demo By Example Software";
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ListBox listResult;
        private System.Windows.Forms.Button cmdWestWind;
        private System.Windows.Forms.Button cmdWestWindProp;
        private System.Windows.Forms.Button cmdReflection;
        private System.Windows.Forms.Button cmdDynamic;
    }
}
