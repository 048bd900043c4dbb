namespace AddressFiler
{
    partial class AddressDialog
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.TextBoxLastName = new System.Windows.Forms.TextBox();
            this.TextBoxFirstName = new System.Windows.Forms.TextBox();
            this.TextBoxLastNameKana = new System.Windows.Forms.TextBox();
            this.TextBoxFirstNameKana = new System.Windows.Forms.TextBox();
            this.TextBoxPhone = new System.Windows.Forms.TextBox();
            this.TextBoxMail = new System.Windows.Forms.TextBox();
            this.LabelLastName = new System.Windows.Forms.Label();
            this.LabelFirstName = new System.Windows.Forms.Label();
            this.LabelFirstNameKana = new System.Windows.Forms.Label();
            this.LabelLastNameKana = new System.Windows.Forms.Label();
            this.LabelPhone = new System.Windows.Forms.Label();
            this.TextBoxAddress = new System.Windows.Forms.TextBox();
            this.LabelMail = new System.Windows.Forms.Label();
            this.LabelAddress = new System.Windows.Forms.Label();
            this.ButtonClose = new System.Windows.Forms.Button();
            this.ButtonProcedure = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TextBoxLastName
            // 
            this.TextBoxLastName.Location = new System.Drawing.Point(47, 40);
            this.TextBoxLastName.Name = "TextBoxLastName";
            this.TextBoxLastName.Size = new System.Drawing.Size(100, 19);
            this.TextBoxLastName.TabIndex = 0;
            // 
            // TextBoxFirstName
            // 
            this.TextBoxFirstName.Location = new System.Drawing.Point(189, 40);
            this.TextBoxFirstName.Name = "TextBoxFirstName";
            this.TextBoxFirstName.Size = new System.Drawing.Size(100, 19);
            this.TextBoxFirstName.TabIndex = 1;
            // 
            // TextBoxLastNameKana
            // 
            this.TextBoxLastNameKana.Location = new System.Drawing.Point(47, 87);
            this.TextBoxLastNameKana.Name = "TextBoxLastNameKana";
            this.TextBoxLastNameKana.Size = new System.Drawing.Size(100, 19);
            this.TextBoxLastNameKana.TabIndex = 2;
            // 
            // TextBoxFirstNameKana
            // 
            this.TextBoxFirstNameKana.Location = new System.Drawing.Point(189, 87);
            this.TextBoxFirstNameKana.Name = "TextBoxFirstNameKana";
            this.TextBoxFirstNameKana.Size = new System.Drawing.Size(100, 19);
            this.TextBoxFirstNameKana.TabIndex = 3;
            // 
            // TextBoxPhone
            // 
            this.TextBoxPhone.Location = new System.Drawing.Point(47, 138);
            this.TextBoxPhone.Name = "TextBoxPhone";
            this.TextBoxPhone.Size = new System.Drawing.Size(326, 19);
            this.TextBoxPhone.TabIndex = 4;
            // 
            // TextBoxMail
            // 
            this.TextBoxMail.Location = new System.Drawing.Point(47, 193);
            this.TextBoxMail.Name = "TextBoxMail";
            this.TextBoxMail.Size = new System.Drawing.Size(326, 19);
            this.TextBoxMail.TabIndex = 5;
            // 
            // LabelLastName
            // 
            this.LabelLastName.AutoSize = true;
            this.LabelLastName.Location = new System.Drawing.Point(45, 25);
            this.LabelLastName.Name = "LabelLastName";
            this.LabelLastName.Size = new System.Drawing.Size(53, 12);
            this.LabelLastName.TabIndex = 6;
            this.LabelLastName.Text = "姓（漢字）";
            // 
            // LabelFirstName
            // 
            this.LabelFirstName.AutoSize = true;
            this.LabelFirstName.Location = new System.Drawing.Point(187, 25);
            this.LabelFirstName.Name = "LabelFirstName";
            this.LabelFirstName.Size = new System.Drawing.Size(53, 12);
            this.LabelFirstName.TabIndex = 7;
            this.LabelFirstName.Text = "名（漢字）";
            // 
            // LabelFirstNameKana
            // 
            this.LabelFirstNameKana.AutoSize = true;
            this.LabelFirstNameKana.Location = new System.Drawing.Point(187, 72);
            this.LabelFirstNameKana.Name = "LabelFirstNameKana";
            this.LabelFirstNameKana.Size = new System.Drawing.Size(49, 12);
            this.LabelFirstNameKana.TabIndex = 8;
            this.LabelFirstNameKana.Text = "名（かな）";
            // 
            // LabelLastNameKana
            // 
            this.LabelLastNameKana.AutoSize = true;
            this.LabelLastNameKana.Location = new System.Drawing.Point(45, 72);
            this.LabelLastNameKana.Name = "LabelLastNameKana";
            this.LabelLastNameKana.Size = new System.Drawing.Size(49, 12);
            this.LabelLastNameKana.TabIndex = 9;
            this.LabelLastNameKana.Text = "姓（かな）";
            // 
            // LabelPhone
            // 
            this.LabelPhone.AutoSize = true;
            this.LabelPhone.Location = new System.Drawing.Point(45, 123);
            this.LabelPhone.Name = "LabelPhone";
            this.LabelPhone.Size = new System.Drawing.Size(53, 12);
            this.LabelPhone.TabIndex = 10;
            this.LabelPhone.Text = "電話番号";
            // 
            // TextBoxAddress
            // 
            this.TextBoxAddress.Location = new System.Drawing.Point(47, 246);
            this.TextBoxAddress.Name = "TextBoxAddress";
            this.TextBoxAddress.Size = new System.Drawing.Size(326, 19);
            this.TextBoxAddress.TabIndex = 11;
            // 
            // LabelMail
            // 
            this.LabelMail.AutoSize = true;
            this.LabelMail.Location = new System.Drawing.Point(45, 178);
            this.LabelMail.Name = "LabelMail";
            this.LabelMail.Size = new System.Drawing.Size(69, 12);
            this.LabelMail.TabIndex = 12;
            this.LabelMail.Text = "メールアドレス";
            // 
            // LabelAddress
            // 
            this.LabelAddress.AutoSize = true;
            this.LabelAddress.Location = new System.Drawing.Point(45, 231);
            this.LabelAddress.Name = "LabelAddress";
            this.LabelAddress.Size = new System.Drawing.Size(29, 12);
            this.LabelAddress.TabIndex = 13;
            this.LabelAddress.Text = "住所";
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(298, 288);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(75, 23);
            this.ButtonClose.TabIndex = 14;
            this.ButtonClose.Text = "閉じる";
            this.ButtonClose.UseVisualStyleBackColor = true;
            this.ButtonClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // ButtonProcedure
            // 
            this.ButtonProcedure.Location = new System.Drawing.Point(214, 288);
            this.ButtonProcedure.Name = "ButtonProcedure";
            this.ButtonProcedure.Size = new System.Drawing.Size(75, 23);
            this.ButtonProcedure.TabIndex = 15;
            this.ButtonProcedure.UseVisualStyleBackColor = true;
            this.ButtonProcedure.Click += new System.EventHandler(this.ButtonProcedure_Click);
            // 
            // AddressDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(409, 332);
            this.Controls.Add(this.ButtonProcedure);
            this.Controls.Add(this.ButtonClose);
            this.Controls.Add(this.LabelAddress);
            this.Controls.Add(this.LabelMail);
            this.Controls.Add(this.TextBoxAddress);
            this.Controls.Add(this.LabelPhone);
            this.Controls.Add(this.LabelLastNameKana);
            this.Controls.Add(this.LabelFirstNameKana);
            this.Controls.Add(this.LabelFirstName);
            this.Controls.Add(this.LabelLastName);
            this.Controls.Add(this.TextBoxMail);
            this.Controls.Add(this.TextBoxPhone);
            this.Controls.Add(this.TextBoxFirstNameKana);
            this.Controls.Add(this.TextBoxLastNameKana);
            this.Controls.Add(this.TextBoxFirstName);
            this.Controls.Add(this.TextBoxLastName);
            this.Name = "AddressDialog";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox TextBoxLastName;
        private System.Windows.Forms.TextBox TextBoxFirstName;
        private System.Windows.Forms.TextBox TextBoxLastNameKana;
        private System.Windows.Forms.TextBox TextBoxFirstNameKana;
        private System.Windows.Forms.TextBox TextBoxPhone;
        private System.Windows.Forms.TextBox TextBoxMail;
        private System.Windows.Forms.Label LabelLastName;
        private System.Windows.Forms.Label LabelFirstName;
        private System.Windows.Forms.Label LabelFirstNameKana;
        private System.Windows.Forms.Label LabelLastNameKana;
        private System.Windows.Forms.Label LabelPhone;
        private System.Windows.Forms.TextBox TextBoxAddress;
        private System.Windows.Forms.Label LabelMail;
        private System.Windows.Forms.Label LabelAddress;
        private System.Windows.Forms.Button ButtonClose;
        private System.Windows.Forms.Button ButtonProcedure;
    }
}
