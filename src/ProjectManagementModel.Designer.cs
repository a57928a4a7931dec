#pragma warning disable 1591

[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmSchemaAttribute()]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("ProjectManagementModel", "FK_Deliverable_Initiative", "Initiative", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(ProjectManagementData.Initiative), "Deliverable", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(ProjectManagementData.Deliverable), true)]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("ProjectManagementModel", "FK_WeeklyStatus_Initiative", "Initiative", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(ProjectManagementData.Initiative), "WeeklyStatus", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(ProjectManagementData.WeeklyStatus), true)]

namespace ProjectManagementData
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class ProjectManagementEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new ProjectManagementEntities object using the connection string found in the 'ProjectManagementEntities' section of the application configuration file.
        /// </summary>
        public ProjectManagementEntities() : 
                base("name=ProjectManagementEntities", "ProjectManagementEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new ProjectManagementEntities object.
        /// </summary>
        public ProjectManagementEntities(string connectionString) : 
                base(connectionString, "ProjectManagementEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Initialize a new ProjectManagementEntities object.
        /// </summary>
        public ProjectManagementEntities(EntityConnection connection) : 
                base(connection, "ProjectManagementEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        #endregion
        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Deliverable> Deliverable
        {
            get
            {
                if ((_Deliverable == null))
                {
                    _Deliverable = base.CreateObjectSet<Deliverable>("Deliverable");
                }
                return _Deliverable;
            }
        }
        private ObjectSet<Deliverable> _Deliverable;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Initiative> Initiative
        {
            get
            {
                if ((_Initiative == null))
                {
                    _Initiative = base.CreateObjectSet<Initiative>("Initiative");
                }
                return _Initiative;
            }
        }
        private ObjectSet<Initiative> _Initiative;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<WeeklyStatus> WeeklyStatus
        {
            get
            {
                if ((_WeeklyStatus == null))
                {
                    _WeeklyStatus = base.CreateObjectSet<WeeklyStatus>("WeeklyStatus");
                }
                return _WeeklyStatus;
            }
        }
        private ObjectSet<WeeklyStatus> _WeeklyStatus;
        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Deliverable EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDeliverable(Deliverable deliverable)
        {
            base.AddObject("Deliverable", deliverable);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Initiative EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToInitiative(Initiative initiative)
        {
            base.AddObject("Initiative", initiative);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the WeeklyStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToWeeklyStatus(WeeklyStatus weeklyStatus)
        {
            base.AddObject("WeeklyStatus", weeklyStatus);
        }

        #endregion
    }
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ProjectManagementModel", Name="Deliverable")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Deliverable : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Deliverable object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="isCompleted">Initial value of the IsCompleted property.</param>
        public static Deliverable CreateDeliverable(int id, string name, bool isCompleted)
        {
            Deliverable deliverable = new Deliverable();
            deliverable.Id = id;
            deliverable.Name = name;
            deliverable.IsCompleted = isCompleted;
            return deliverable;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                if (_Name != value)
                {
                    ReportPropertyChanging("Name");
                    _Name = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Name");
                }
            }
        }
        private string _Name;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsCompleted
        {
            get
            {
                return _IsCompleted;
            }
            set
            {
                if (_IsCompleted != value)
                {
                    ReportPropertyChanging("IsCompleted");
                    _IsCompleted = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IsCompleted");
                }
            }
        }
        private bool _IsCompleted;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> InitiativeId
        {
            get
            {
                return _InitiativeId;
            }
            set
            {
                ReportPropertyChanging("InitiativeId");
                _InitiativeId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("InitiativeId");
            }
        }
        private Nullable<int> _InitiativeId;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ProjectManagementModel", "FK_Deliverable_Initiative", "Initiative")]
        public Initiative Initiative
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Initiative>("ProjectManagementModel.FK_Deliverable_Initiative", "Initiative").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Initiative>("ProjectManagementModel.FK_Deliverable_Initiative", "Initiative").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Initiative> InitiativeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Initiative>("ProjectManagementModel.FK_Deliverable_Initiative", "Initiative");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Initiative>("ProjectManagementModel.FK_Deliverable_Initiative", "Initiative", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ProjectManagementModel", Name="Initiative")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Initiative : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Initiative object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="budget">Initial value of the Budget property.</param>
        public static Initiative CreateInitiative(int id, string name, global::System.Decimal budget)
        {
            Initiative initiative = new Initiative();
            initiative.Id = id;
            initiative.Name = name;
            initiative.Budget = budget;
            return initiative;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private string _Name;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Budget
        {
            get
            {
                return _Budget;
            }
            set
            {
                ReportPropertyChanging("Budget");
                _Budget = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Budget");
            }
        }
        private global::System.Decimal _Budget;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> StartDate
        {
            get
            {
                return _StartDate;
            }
            set
            {
                ReportPropertyChanging("StartDate");
                _StartDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartDate");
            }
        }
        private Nullable<global::System.DateTime> _StartDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> EndDate
        {
            get
            {
                return _EndDate;
            }
            set
            {
                ReportPropertyChanging("EndDate");
                _EndDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EndDate");
            }
        }
        private Nullable<global::System.DateTime> _EndDate;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ProjectManagementModel", "FK_Deliverable_Initiative", "Deliverable")]
        public EntityCollection<Deliverable> Deliverable
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Deliverable>("ProjectManagementModel.FK_Deliverable_Initiative", "Deliverable");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Deliverable>("ProjectManagementModel.FK_Deliverable_Initiative", "Deliverable", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ProjectManagementModel", "FK_WeeklyStatus_Initiative", "WeeklyStatus")]
        public EntityCollection<WeeklyStatus> WeeklyStatus
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<WeeklyStatus>("ProjectManagementModel.FK_WeeklyStatus_Initiative", "WeeklyStatus");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<WeeklyStatus>("ProjectManagementModel.FK_WeeklyStatus_Initiative", "WeeklyStatus", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ProjectManagementModel", Name="WeeklyStatus")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class WeeklyStatus : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new WeeklyStatus object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="weekOf">Initial value of the WeekOf property.</param>
        /// <param name="cost">Initial value of the Cost property.</param>
        public static WeeklyStatus CreateWeeklyStatus(int id, global::System.DateTime weekOf, global::System.Decimal cost)
        {
            WeeklyStatus weeklyStatus = new WeeklyStatus();
            weeklyStatus.Id = id;
            weeklyStatus.WeekOf = weekOf;
            weeklyStatus.Cost = cost;
            return weeklyStatus;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime WeekOf
        {
            get
            {
                return _WeekOf;
            }
            set
            {
                ReportPropertyChanging("WeekOf");
                _WeekOf = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WeekOf");
            }
        }
        private global::System.DateTime _WeekOf;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Cost
        {
            get
            {
                return _Cost;
            }
            set
            {
                ReportPropertyChanging("Cost");
                _Cost = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cost");
            }
        }
        private global::System.Decimal _Cost;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> InitiativeId
        {
            get
            {
                return _InitiativeId;
            }
            set
            {
                ReportPropertyChanging("InitiativeId");
                _InitiativeId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("InitiativeId");
            }
        }
        private Nullable<int> _InitiativeId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ActiveDefectCount
        {
            get
            {
                return _ActiveDefectCount;
            }
            set
            {
                ReportPropertyChanging("ActiveDefectCount");
                _ActiveDefectCount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ActiveDefectCount");
            }
        }
        private Nullable<int> _ActiveDefectCount;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ResolvedDefectCount
        {
            get
            {
                return _ResolvedDefectCount;
            }
            set
            {
                ReportPropertyChanging("ResolvedDefectCount");
                _ResolvedDefectCount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ResolvedDefectCount");
            }
        }
        private Nullable<int> _ResolvedDefectCount;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ClosedDefectCount
        {
            get
            {
                return _ClosedDefectCount;
            }
            set
            {
                ReportPropertyChanging("ClosedDefectCount");
                _ClosedDefectCount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ClosedDefectCount");
            }
        }
        private Nullable<int> _ClosedDefectCount;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> OtherDefectCount
        {
            get
            {
                return _OtherDefectCount;
            }
            set
            {
                ReportPropertyChanging("OtherDefectCount");
                _OtherDefectCount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OtherDefectCount");
            }
        }
        private Nullable<int> _OtherDefectCount;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ProjectManagementModel", "FK_WeeklyStatus_Initiative", "Initiative")]
        public Initiative Initiative
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Initiative>("ProjectManagementModel.FK_WeeklyStatus_Initiative", "Initiative").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Initiative>("ProjectManagementModel.FK_WeeklyStatus_Initiative", "Initiative").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Initiative> InitiativeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Initiative>("ProjectManagementModel.FK_WeeklyStatus_Initiative", "Initiative");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Initiative>("ProjectManagementModel.FK_WeeklyStatus_Initiative", "Initiative", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
    
}

#pragma warning restore 1591
