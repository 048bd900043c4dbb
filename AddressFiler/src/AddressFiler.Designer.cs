namespace AddressFiler
{
    partial class AddressFiler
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
            this.LabelKana = new System.Windows.Forms.Label();
            this.ComboBoxKana = new System.Windows.Forms.ComboBox();
            this.ButtonSearch = new System.Windows.Forms.Button();
            this.ButtonInitialize = new System.Windows.Forms.Button();
            this.ButtonRegist = new System.Windows.Forms.Button();
            this.ButtonUpdate = new System.Windows.Forms.Button();
            this.ButtonShow = new System.Windows.Forms.Button();
            this.ButtonDelete = new System.Windows.Forms.Button();
            this.ButtonLoginChange = new System.Windows.Forms.Button();
            this.DataGridViewAddress = new System.Windows.Forms.DataGridView();
            this.ColumnLastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLastNameKana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFirstNameKana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckBoxLogin = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelKana
            // 
            this.LabelKana.AutoSize = true;
            this.LabelKana.Location = new System.Drawing.Point(12, 15);
            this.LabelKana.Name = "LabelKana";
            this.LabelKana.Size = new System.Drawing.Size(25, 12);
            this.LabelKana.TabIndex = 10;
            this.LabelKana.Text = "かな";
            // 
            // ComboBoxKana
            // 
            this.ComboBoxKana.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxKana.Location = new System.Drawing.Point(50, 12);
            this.ComboBoxKana.Name = "ComboBoxKana";
            this.ComboBoxKana.Size = new System.Drawing.Size(80, 20);
            this.ComboBoxKana.TabIndex = 0;
            this.ComboBoxKana.SelectedIndexChanged += new System.EventHandler(this.ComboBoxKana_SelectedIndexChanged);
            // 
            // ButtonSearch
            // 
            this.ButtonSearch.Location = new System.Drawing.Point(140, 10);
            this.ButtonSearch.Name = "ButtonSearch";
            this.ButtonSearch.Size = new System.Drawing.Size(75, 23);
            this.ButtonSearch.TabIndex = 1;
            this.ButtonSearch.Text = "検索";
            this.ButtonSearch.UseVisualStyleBackColor = true;
            this.ButtonSearch.Click += new System.EventHandler(this.ButtonSearch_Click);
            // 
            // ButtonInitialize
            // 
            this.ButtonInitialize.Location = new System.Drawing.Point(560, 10);
            this.ButtonInitialize.Name = "ButtonInitialize";
            this.ButtonInitialize.Size = new System.Drawing.Size(100, 23);
            this.ButtonInitialize.TabIndex = 2;
            this.ButtonInitialize.Text = "データ初期化";
            this.ButtonInitialize.UseVisualStyleBackColor = true;
            this.ButtonInitialize.Click += new System.EventHandler(this.ButtonInitialize_Click);
            // 
            // DataGridViewAddress
            // 
            this.DataGridViewAddress.AllowUserToAddRows = false;
            this.DataGridViewAddress.AllowUserToDeleteRows = false;
            this.DataGridViewAddress.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridViewAddress.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnLastName,
            this.ColumnFirstName,
            this.ColumnLastNameKana,
            this.ColumnFirstNameKana,
            this.ColumnPhone,
            this.ColumnMail,
            this.ColumnAddress});
            this.DataGridViewAddress.Location = new System.Drawing.Point(12, 40);
            this.DataGridViewAddress.MultiSelect = false;
            this.DataGridViewAddress.Name = "DataGridViewAddress";
            this.DataGridViewAddress.ReadOnly = true;
            this.DataGridViewAddress.RowHeadersVisible = false;
            this.DataGridViewAddress.RowTemplate.Height = 21;
            this.DataGridViewAddress.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridViewAddress.Size = new System.Drawing.Size(648, 300);
            this.DataGridViewAddress.TabIndex = 3;
            // 
            // ColumnLastName
            // 
            this.ColumnLastName.HeaderText = AddressFilerConstant.ProcedureConstant.LAST_NAME;
            this.ColumnLastName.Name = "ColumnLastName";
            this.ColumnLastName.ReadOnly = true;
            // 
            // ColumnFirstName
            // 
            this.ColumnFirstName.HeaderText = AddressFilerConstant.ProcedureConstant.FIRST_NAME;
            this.ColumnFirstName.Name = "ColumnFirstName";
            this.ColumnFirstName.ReadOnly = true;
            // 
            // ColumnLastNameKana
            // 
            this.ColumnLastNameKana.HeaderText = AddressFilerConstant.ProcedureConstant.LAST_NAME_KANA;
            this.ColumnLastNameKana.Name = "ColumnLastNameKana";
            this.ColumnLastNameKana.ReadOnly = true;
            // 
            // ColumnFirstNameKana
            // 
            this.ColumnFirstNameKana.HeaderText = AddressFilerConstant.ProcedureConstant.FIRST_NAME_KANA;
            this.ColumnFirstNameKana.Name = "ColumnFirstNameKana";
            this.ColumnFirstNameKana.ReadOnly = true;
            // 
            // ColumnPhone
            // 
            this.ColumnPhone.HeaderText = AddressFilerConstant.ProcedureConstant.PHONE;
            this.ColumnPhone.Name = "ColumnPhone";
            this.ColumnPhone.ReadOnly = true;
            // 
            // ColumnMail
            // 
            this.ColumnMail.HeaderText = AddressFilerConstant.ProcedureConstant.MAIL;
            this.ColumnMail.Name = "ColumnMail";
            this.ColumnMail.ReadOnly = true;
            // 
            // ColumnAddress
            // 
            this.ColumnAddress.HeaderText = AddressFilerConstant.ProcedureConstant.ADDRESS;
            this.ColumnAddress.Name = "ColumnAddress";
            this.ColumnAddress.ReadOnly = true;
            // 
            // ButtonRegist
            // 
            this.ButtonRegist.Location = new System.Drawing.Point(12, 350);
            this.ButtonRegist.Name = "ButtonRegist";
            this.ButtonRegist.Size = new System.Drawing.Size(75, 23);
            this.ButtonRegist.TabIndex = 4;
            this.ButtonRegist.Text = AddressFilerConstant.ProcedureConstant.REGIST;
            this.ButtonRegist.UseVisualStyleBackColor = true;
            this.ButtonRegist.Click += new System.EventHandler(this.ButtonRegist_Click);
            // 
            // ButtonUpdate
            // 
            this.ButtonUpdate.Location = new System.Drawing.Point(93, 350);
            this.ButtonUpdate.Name = "ButtonUpdate";
            this.ButtonUpdate.Size = new System.Drawing.Size(75, 23);
            this.ButtonUpdate.TabIndex = 5;
            this.ButtonUpdate.Text = AddressFilerConstant.ProcedureConstant.UPDATE;
            this.ButtonUpdate.UseVisualStyleBackColor = true;
            this.ButtonUpdate.Click += new System.EventHandler(this.ButtonUpdate_Click);
            // 
            // ButtonShow
            // 
            this.ButtonShow.Location = new System.Drawing.Point(174, 350);
            this.ButtonShow.Name = "ButtonShow";
            this.ButtonShow.Size = new System.Drawing.Size(75, 23);
            this.ButtonShow.TabIndex = 6;
            this.ButtonShow.Text = "参照";
            this.ButtonShow.UseVisualStyleBackColor = true;
            this.ButtonShow.Click += new System.EventHandler(this.ButtonShow_Click);
            // 
            // ButtonDelete
            // 
            this.ButtonDelete.Location = new System.Drawing.Point(255, 350);
            this.ButtonDelete.Name = "ButtonDelete";
            this.ButtonDelete.Size = new System.Drawing.Size(75, 23);
            this.ButtonDelete.TabIndex = 7;
            this.ButtonDelete.Text = "削除";
            this.ButtonDelete.UseVisualStyleBackColor = true;
            this.ButtonDelete.Click += new System.EventHandler(this.ButtonDelete_Click);
            // 
            // CheckBoxLogin
            // 
            this.CheckBoxLogin.AutoCheck = false;
            this.CheckBoxLogin.AutoSize = true;
            this.CheckBoxLogin.Location = new System.Drawing.Point(460, 354);
            this.CheckBoxLogin.Name = "CheckBoxLogin";
            this.CheckBoxLogin.Size = new System.Drawing.Size(84, 16);
            this.CheckBoxLogin.TabIndex = 8;
            this.CheckBoxLogin.Text = "ログイン機能";
            this.CheckBoxLogin.UseVisualStyleBackColor = true;
            this.CheckBoxLogin.Click += new System.EventHandler(this.CheckBoxLogin_Click);
            // 
            // ButtonLoginChange
            // 
            this.ButtonLoginChange.Location = new System.Drawing.Point(560, 350);
            this.ButtonLoginChange.Name = "ButtonLoginChange";
            this.ButtonLoginChange.Size = new System.Drawing.Size(100, 23);
            this.ButtonLoginChange.TabIndex = 9;
            this.ButtonLoginChange.Text = "ログイン変更";
            this.ButtonLoginChange.UseVisualStyleBackColor = true;
            this.ButtonLoginChange.Click += new System.EventHandler(this.ButtonLoginChange_Click);
            // 
            // AddressFiler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 385);
            this.Controls.Add(this.ButtonLoginChange);
            this.Controls.Add(this.CheckBoxLogin);
            this.Controls.Add(this.ButtonDelete);
            this.Controls.Add(this.ButtonShow);
            this.Controls.Add(this.ButtonUpdate);
            this.Controls.Add(this.ButtonRegist);
            this.Controls.Add(this.DataGridViewAddress);
            this.Controls.Add(this.ButtonInitialize);
            this.Controls.Add(this.ButtonSearch);
            this.Controls.Add(this.ComboBoxKana);
            this.Controls.Add(this.LabelKana);
            this.Name = "AddressFiler";
            this.Text = "住所録";
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewAddress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LabelKana;
        private System.Windows.Forms.ComboBox ComboBoxKana;
        private System.Windows.Forms.Button ButtonSearch;
        private System.Windows.Forms.Button ButtonInitialize;
        private System.Windows.Forms.Button ButtonRegist;
        private System.Windows.Forms.Button ButtonUpdate;
        private System.Windows.Forms.Button ButtonShow;
        private System.Windows.Forms.Button ButtonDelete;
        private System.Windows.Forms.Button ButtonLoginChange;
        private System.Windows.Forms.DataGridView DataGridViewAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLastName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFirstName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLastNameKana;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFirstNameKana;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMail;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAddress;
        private System.Windows.Forms.CheckBox CheckBoxLogin;
    }
}
