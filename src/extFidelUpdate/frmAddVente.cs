namespace extFidelUpdate
{
	using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System.Drawing.Drawing2D;
    using Syvoza.slConnect;
    using Syvoza.slBase;
    using Syvoza.slTools;

    [DesignerGenerated()]
	public class frmAddVente : frmBaseDlg
    {
        private System.ComponentModel.IContainer components;

        [AccessedThroughProperty("Label1")]
        private System.Windows.Forms.Label _Label1;

        [AccessedThroughProperty("Label2")]
        private System.Windows.Forms.Label _Label2;

        [AccessedThroughProperty("tbIdFidel")]
        private C1.Win.C1Input.C1NumericEdit _tbIdFidel;

        [AccessedThroughProperty("tbMontant")]
        private C1.Win.C1Input.C1NumericEdit _tbMontant;

        [AccessedThroughProperty("btAdd")]
        private System.Windows.Forms.Button _btAdd;

        private int idMag;

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.tbIdFidel = new C1.Win.C1Input.C1NumericEdit();
            this.tbMontant = new C1.Win.C1Input.C1NumericEdit();
            this.btAdd = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.tbIdFidel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMontant)).BeginInit();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(24, 35);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(87, 20);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Code carte";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(28, 92);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(134, 20);
            this.Label2.TabIndex = 2;
            this.Label2.Text = "Montant à ajouter";
            // 
            // tbIdFidel
            // 
            this.tbIdFidel.AutoOpen = false;
            this.tbIdFidel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbIdFidel.Calculator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.tbIdFidel.Calculator.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.tbIdFidel.Calculator.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.tbIdFidel.DataType = typeof(int);
            this.tbIdFidel.FormatType = C1.Win.C1Input.FormatTypeEnum.Integer;
            this.tbIdFidel.ImagePadding = new System.Windows.Forms.Padding(0);
            this.tbIdFidel.Location = new System.Drawing.Point(177, 33);
            this.tbIdFidel.Name = "tbIdFidel";
            this.tbIdFidel.NumericInputKeys = C1.Win.C1Input.NumericInputKeyFlags.None;
            this.tbIdFidel.PostValidation.Inherit = ((C1.Win.C1Input.PostValidationInheritFlags)(C1.Win.C1Input.PostValidationInheritFlags.Format));
            this.tbIdFidel.Size = new System.Drawing.Size(140, 24);
            this.tbIdFidel.TabIndex = 4;
            this.tbIdFidel.Tag = null;
            this.tbIdFidel.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // tbMontant
            // 
            this.tbMontant.AutoOpen = false;
            this.tbMontant.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbMontant.Calculator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.tbMontant.Calculator.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.tbMontant.Calculator.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.tbMontant.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
            this.tbMontant.ImagePadding = new System.Windows.Forms.Padding(0);
            this.tbMontant.Location = new System.Drawing.Point(177, 90);
            this.tbMontant.Name = "tbMontant";
            this.tbMontant.NumericInputKeys = C1.Win.C1Input.NumericInputKeyFlags.F8;
            this.tbMontant.PostValidation.Inherit = ((C1.Win.C1Input.PostValidationInheritFlags)(C1.Win.C1Input.PostValidationInheritFlags.Format));
            this.tbMontant.Size = new System.Drawing.Size(140, 24);
            this.tbMontant.TabIndex = 5;
            this.tbMontant.Tag = null;
            this.tbMontant.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // btAdd
            // 
            this.btAdd.Location = new System.Drawing.Point(119, 151);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(135, 67);
            this.btAdd.TabIndex = 6;
            this.btAdd.Text = "Ajouter";
            this.btAdd.UseVisualStyleBackColor = true;
            // 
            // frmAddVente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(403, 252);
            this.Controls.Add(this.btAdd);
            this.Controls.Add(this.tbMontant);
            this.Controls.Add(this.tbIdFidel);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Name = "frmAddVente";
            this.Text = "Ajout d\'une vente en fidélité";
            ((System.ComponentModel.ISupportInitialize)(this.tbIdFidel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMontant)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal virtual System.Windows.Forms.Label Label1
        {
            get
            {
                return this._Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label1 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label2
        {
            get
            {
                return this._Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label2 = value;
            }
        }

        internal virtual C1.Win.C1Input.C1NumericEdit tbIdFidel
        {
            get
            {
                return this._tbIdFidel;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._tbIdFidel = value;
            }
        }

        internal virtual C1.Win.C1Input.C1NumericEdit tbMontant
        {
            get
            {
                return this._tbMontant;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._tbMontant = value;
            }
        }

        internal virtual System.Windows.Forms.Button btAdd
        {
            get
            {
                return this._btAdd;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.btAdd_Click);
                if (this._btAdd != null)
                {
                    this._btAdd.Click -= handler;
                }
                this._btAdd = value;
                if (this._btAdd != null)
                {
                    this._btAdd.Click += handler;
                }
            }
        }

        public frmAddVente() : base()
        {
            idMag = 0;
            //This call is required by the Windows Form Designer.
            this.InitializeComponent();

            //Add any initialization after the InitializeComponent() call
            this.RequiredAccess = UserAccess.Vente;
        }
        public DialogResult ShowDialog(int idMag)
		{
            this.idMag = idMag;
			return base.ShowDialog();
		}

		private void btAdd_Click(object sender, EventArgs e)
		{
            if (Convert.IsDBNull(tbIdFidel.Value) || Convert.IsDBNull(tbMontant.Value))
            {
                SyvozaMessage.Show("Saisir le code carte et le montant à ajouter", "Ajout fidélité");
                return;
            }
            using (dcFidelDataContext fidel = new dcFidelDataContext(defs.gDBConfigMgr.cxString))
            {
                CarteFidelDetail detail = new CarteFidelDetail();
                detail.idCarteFidel = Conversions.ToInteger(tbIdFidel.Value);
                detail.dateAchat = DateAndTime.Now;
                detail.idArt = 0;
                detail.description = "Ajout manuel";
                detail.quantite = 0;
                detail.idMag = idMag;
                detail.pVente = Conversions.ToDecimal(tbMontant.Value);
                detail.pVendu = Conversions.ToDecimal(tbMontant.Value);
                detail.idVendeur = 0;
                fidel.CarteFidelDetails.InsertOnSubmit(detail);
                fidel.SubmitChanges();
            }

            SyvozaMessage.Show("Le montant a été ajouté sur la carte","Ajout fidélité");
        }
    }
}
