namespace TelerikMvcApplication10.Models {
    using System;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class TrainingTestEntities : global::System.Data.Entity.Core.Objects.ObjectContext {
        private ObjectSet<TTest> _TTests;

        /// <summary>
        /// Initializes a new TrainingTestEntities object using the connection string found in the 'TrainingTestEntities' section of the application configuration file.
        /// </summary>
        public TrainingTestEntities() : 
                base("name=TrainingTestEntities", "TrainingTestEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Initialize a new TrainingTestEntities object.
        /// </summary>
        public TrainingTestEntities(string connectionString) : 
                base(connectionString, "TrainingTestEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Initialize a new TrainingTestEntities object.
        /// </summary>
        public TrainingTestEntities(EntityConnection connection) : 
                base(connection, "TrainingTestEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<TTest> TTests {
            get {
                if ((_TTests == null)) {
                    _TTests = base.CreateObjectSet<TTest>("TTests");
                }
                return _TTests;
            }
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the TTests EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTTests(TTest tTest) {
            base.AddObject("TTests", tTest);
        }
    }
    

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="TrainingTestModel", Name="TTest")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TTest : EntityObject {
        /// <summary>
        /// Create a new TTest object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="active">Initial value of the Active property.</param>
        /// <param name="timestamp">Initial value of the Timestamp property.</param>
        public static TTest CreateTTest(int id, string name, bool active, global::System.DateTime timestamp) {
            TTest tTest = new TTest();
            tTest.Id = id;
            tTest.Name = name;
            tTest.Active = active;
            tTest.Timestamp = timestamp;
            return tTest;
        }
        private int _Id;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id {
            get {
                return _Id;
            }
            set {
                if ((_Id != value)) {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private string _Name;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Name {
            get {
                return _Name;
            }
            set {
                this.ReportPropertyChanging("Name");
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private Nullable<global::System.DateTime> _TDate1;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> TDate1 {
            get {
                return _TDate1;
            }
            set {
                this.ReportPropertyChanging("TDate1");
                this._TDate1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TDate1");
            }
        }
        private Nullable<global::System.DateTime> _TDate2;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> TDate2 {
            get {
                return _TDate2;
            }
            set {
                this.ReportPropertyChanging("TDate2");
                this._TDate2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TDate2");
            }
        }
        private Nullable<global::System.DateTime> _TDate3;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> TDate3 {
            get {
                return _TDate3;
            }
            set {
                this.ReportPropertyChanging("TDate3");
                this._TDate3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TDate3");
            }
        }
        private bool _Active;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Active {
            get {
                return _Active;
            }
            set {
                this.ReportPropertyChanging("Active");
                this._Active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Active");
            }
        }
        private global::System.DateTime _Timestamp;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Timestamp {
            get {
                return _Timestamp;
            }
            set {
                this.ReportPropertyChanging("Timestamp");
                this._Timestamp = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Timestamp");
            }
        }
    }
}
