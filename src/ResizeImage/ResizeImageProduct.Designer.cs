namespace ResizeImage
{
    partial class frmResizeProductImage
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
            this.btnResizeImage = new System.Windows.Forms.Button();
            this.ChkProduct = new System.Windows.Forms.CheckBox();
            this.chkUniqueID = new System.Windows.Forms.CheckBox();
            this.chkCustomer = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btnResizeImage
            // 
            this.btnResizeImage.Location = new System.Drawing.Point(24, 94);
            this.btnResizeImage.Name = "btnResizeImage";
            this.btnResizeImage.Size = new System.Drawing.Size(212, 23);
            this.btnResizeImage.TabIndex = 3;
            this.btnResizeImage.Text = "Resize Image";
            this.btnResizeImage.UseVisualStyleBackColor = true;
            this.btnResizeImage.Click += new System.EventHandler(this.btnResizeImage_Click);
            // 
            // ChkProduct
            // 
            this.ChkProduct.AutoSize = true;
            this.ChkProduct.Location = new System.Drawing.Point(24, 12);
            this.ChkProduct.Name = "ChkProduct";
            this.ChkProduct.Size = new System.Drawing.Size(63, 17);
            this.ChkProduct.TabIndex = 0;
            this.ChkProduct.Text = "Product";
            this.ChkProduct.UseVisualStyleBackColor = true;
            // 
            // chkUniqueID
            // 
            this.chkUniqueID.AutoSize = true;
            this.chkUniqueID.Location = new System.Drawing.Point(24, 35);
            this.chkUniqueID.Name = "chkUniqueID";
            this.chkUniqueID.Size = new System.Drawing.Size(71, 17);
            this.chkUniqueID.TabIndex = 1;
            this.chkUniqueID.Text = "UniqueID";
            this.chkUniqueID.UseVisualStyleBackColor = true;
            // 
            // chkCustomer
            // 
            this.chkCustomer.AutoSize = true;
            this.chkCustomer.Location = new System.Drawing.Point(24, 58);
            this.chkCustomer.Name = "chkCustomer";
            this.chkCustomer.Size = new System.Drawing.Size(70, 17);
            this.chkCustomer.TabIndex = 2;
            this.chkCustomer.Text = "Customer";
            this.chkCustomer.UseVisualStyleBackColor = true;
            // 
            // frmResizeProductImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(263, 129);
            this.Controls.Add(this.chkCustomer);
            this.Controls.Add(this.chkUniqueID);
            this.Controls.Add(this.ChkProduct);
            this.Controls.Add(this.btnResizeImage);
            this.Name = "frmResizeProductImage";
            this.Text = "Resize Image";
            this.Load += new System.EventHandler(this.frmResizeProductImage_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnResizeImage;
        private System.Windows.Forms.CheckBox ChkProduct;
        private System.Windows.Forms.CheckBox chkUniqueID;
        private System.Windows.Forms.CheckBox chkCustomer;
    }
}
