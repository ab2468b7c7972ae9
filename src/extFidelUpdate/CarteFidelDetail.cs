namespace extFidelUpdate
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

	[Table(Name="dbo.CarteFidelDetail")]
	public class CarteFidelDetail : INotifyPropertyChanging, INotifyPropertyChanged
    {
        public CarteFidelDetail ()
        {
        }

		private string _description;

		private System.Nullable<long> _idArt;

		private long _id;

		private int _idCarteFidel;

		private System.DateTime _dateAchat;

		private int _quantite;

		private System.Nullable<int> _idMag;

		private System.Nullable<decimal> _pVente;

		private System.Nullable<decimal> _pVendu;

		private bool _utilise;

		private bool _depasse;

		private System.Nullable<int> _idVendeur;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        [Column(Storage = "_id", AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long id
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._id;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set
            {
                if ((this._id != value))
                {
                    this.SendPropertyChanging();
                    this._id = value;
                    this.SendPropertyChanged("id");
                }
            }
        }

        [Column(Storage = "_idCarteFidel", DbType = "Int NOT NULL")]
        public int idCarteFidel
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._idCarteFidel;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set
            {
                if ((this._idCarteFidel != value))
                {
                    this.SendPropertyChanging();
                    this._idCarteFidel = value;
                    this.SendPropertyChanged("idCarteFidel");
                }
            }
        }

        [Column(Storage = "_dateAchat", DbType = "SmallDateTime NOT NULL")]
        public System.DateTime dateAchat
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._dateAchat;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set
            {
                if ((this._dateAchat != value))
                {
                    this.SendPropertyChanging();
                    this._dateAchat = value;
                    this.SendPropertyChanged("dateAchat");
                }
            }
        }

        [Column(Storage = "_idArt", DbType = "BigInt")]
        public System.Nullable<long> idArt
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._idArt;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set
            {
                if ((this._idArt != value))
                {
                    this.SendPropertyChanging();
                    this._idArt = value;
                    this.SendPropertyChanged("idArt");
                }
            }
        }

        [Column(Storage = "_description", DbType = "VarChar(100)")]
        public string description
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._description;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set
            {
                if ((this._description != value))
                {
                    this.SendPropertyChanging();
                    this._description = value;
                    this.SendPropertyChanged("description");
                }
            }
        }

        [Column(Storage = "_quantite", DbType = "Int NOT NULL")]
        public int quantite
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._quantite;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set
            {
                if ((this._quantite != value))
                {
                    this.SendPropertyChanging();
                    this._quantite = value;
                    this.SendPropertyChanged("quantite");
                }
            }
        }

        [Column(Storage = "_idMag", DbType = "Int")]
        public System.Nullable<int> idMag
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._idMag;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set
            {
                if ((this._idMag != value))
                {
                    this.SendPropertyChanging();
                    this._idMag = value;
                    this.SendPropertyChanged("idMag");
                }
            }
        }

        [Column(Storage = "_pVente", DbType = "SmallMoney")]
        public System.Nullable<decimal> pVente
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._pVente;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set
            {
                if ((this._pVente != value))
                {
                    this.SendPropertyChanging();
                    this._pVente = value;
                    this.SendPropertyChanged("pVente");
                }
            }
        }

        [Column(Storage = "_pVendu", DbType = "SmallMoney")]
        public System.Nullable<decimal> pVendu
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._pVendu;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set
            {
                if ((this._pVendu != value))
                {
                    this.SendPropertyChanging();
                    this._pVendu = value;
                    this.SendPropertyChanged("pVendu");
                }
            }
        }

        [Column(Storage = "_utilise", DbType = "Bit NOT NULL")]
        public bool utilise
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._utilise;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set
            {
                if ((this._utilise != value))
                {
                    this.SendPropertyChanging();
                    this._utilise = value;
                    this.SendPropertyChanged("utilise");
                }
            }
        }

        [Column(Storage = "_depasse", DbType = "Bit NOT NULL")]
        public bool depasse
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._depasse;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set
            {
                if ((this._depasse != value))
                {
                    this.SendPropertyChanging();
                    this._depasse = value;
                    this.SendPropertyChanged("depasse");
                }
            }
        }

        [Column(Storage = "_idVendeur", DbType = "Int")]
        public System.Nullable<int> idVendeur
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._idVendeur;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set
            {
                if ((this._idVendeur != value))
                {
                    this.SendPropertyChanging();
                    this._idVendeur = value;
                    this.SendPropertyChanged("idVendeur");
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
	}
}
