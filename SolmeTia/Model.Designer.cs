using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace SolmeTia
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class TELROMEXEntities1 : ObjectContext
    {
        #region Zmienne Fields
    
        private ObjectSet<ActualPos> _ActualPos;
        private ObjectSet<City> _Cities;
        private ObjectSet<Station> _Stations;
        private ObjectSet<Travel> _Travels;
        private ObjectSet<Vehicle> _Vehicles;

        #endregion
    
        #region Constructors
    
        /// <summary>
        /// Initializes a new TELROMEXEntities1 object using the connection string found in the 'TELROMEXEntities1' section of the application configuration file.
        /// </summary>
        public TELROMEXEntities1() : base("name=TELROMEXEntities1", "TELROMEXEntities1")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new TELROMEXEntities1 object.
        /// </summary>
        public TELROMEXEntities1(string connectionString) : base(connectionString, "TELROMEXEntities1")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new TELROMEXEntities1 object.
        /// </summary>
        public TELROMEXEntities1(EntityConnection connection) : base(connection, "TELROMEXEntities1")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion

        #region ObjectSet Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ActualPos> ActualPos
        {
            get
            {
                if ((_ActualPos == null))
                {
                    _ActualPos = base.CreateObjectSet<ActualPos>("ActualPos");
                }
                return _ActualPos;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<City> Cities
        {
            get
            {
                if ((_Cities == null))
                {
                    _Cities = base.CreateObjectSet<City>("Cities");
                }
                return _Cities;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Station> Stations
        {
            get
            {
                if ((_Stations == null))
                {
                    _Stations = base.CreateObjectSet<Station>("Stations");
                }
                return _Stations;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Travel> Travels
        {
            get
            {
                if ((_Travels == null))
                {
                    _Travels = base.CreateObjectSet<Travel>("Travels");
                }
                return _Travels;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Vehicle> Vehicles
        {
            get
            {
                if ((_Vehicles == null))
                {
                    _Vehicles = base.CreateObjectSet<Vehicle>("Vehicles");
                }
                return _Vehicles;
            }
        }

        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public void AddToActualPos(ActualPos actualPos)
        {
            base.AddObject("ActualPos", actualPos);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public void AddToCities(City city)
        {
            base.AddObject("Cities", city);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public void AddToStations(Station station)
        {
            base.AddObject("Stations", station);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public void AddToTravels(Travel travel)
        {
            base.AddObject("Travels", travel);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public void AddToVehicles(Vehicle vehicle)
        {
            base.AddObject("Vehicles", vehicle);
        }

        #endregion
    }

    #endregion

    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="TELROMEXModel", Name="ActualPos")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ActualPos : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ActualPos object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="vehicleNumber">Initial value of the vehicleNumber property.</param>
        /// <param name="latitude">Initial value of the latitude property.</param>
        /// <param name="longitude">Initial value of the longitude property.</param>
        /// <param name="userID">Initial value of the userID property.</param>
        /// <param name="vtype">Initial value of the vtype property.</param>
        public static ActualPos CreateActualPos(global::System.Int32 id, global::System.Int32 vehicleNumber, global::System.Single latitude, global::System.Single longitude, global::System.String userID, global::System.String vtype)
        {
            ActualPos actualPos = new ActualPos();
            actualPos.id = id;
            actualPos.vehicleNumber = vehicleNumber;
            actualPos.latitude = latitude;
            actualPos.longitude = longitude;
            actualPos.userID = userID;
            actualPos.vtype = vtype;
            return actualPos;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Int32 _id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 vehicleNumber
        {
            get
            {
                return _vehicleNumber;
            }
            set
            {
                ReportPropertyChanging("vehicleNumber");
                _vehicleNumber = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vehicleNumber");
            }
        }
        private global::System.Int32 _vehicleNumber;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Single latitude
        {
            get
            {
                return _latitude;
            }
            set
            {
                ReportPropertyChanging("latitude");
                _latitude = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("latitude");
            }
        }
        private global::System.Single _latitude;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Single longitude
        {
            get
            {
                return _longitude;
            }
            set
            {
                ReportPropertyChanging("longitude");
                _longitude = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("longitude");
            }
        }
        private global::System.Single _longitude;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> insertTime
        {
            get
            {
                return _insertTime;
            }
            set
            {
                ReportPropertyChanging("insertTime");
                _insertTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("insertTime");
            }
        }
        private Nullable<global::System.DateTime> _insertTime;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String userID
        {
            get
            {
                return _userID;
            }
            set
            {
                ReportPropertyChanging("userID");
                _userID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("userID");
            }
        }
        private global::System.String _userID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String vtype
        {
            get
            {
                return _vtype;
            }
            set
            {
                ReportPropertyChanging("vtype");
                _vtype = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("vtype");
            }
        }
        private global::System.String _vtype;

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="TELROMEXModel", Name="City")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class City : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new City object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static City CreateCity(global::System.Int32 id, global::System.String name)
        {
            City city = new City();
            city.id = id;
            city.name = name;
            return city;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Int32 _id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="TELROMEXModel", Name="Station")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Station : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Station object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="latitude">Initial value of the latitude property.</param>
        /// <param name="longitude">Initial value of the longitude property.</param>
        public static Station CreateStation(global::System.Int32 id, global::System.String name, global::System.Single latitude, global::System.Single longitude)
        {
            Station station = new Station();
            station.id = id;
            station.name = name;
            station.latitude = latitude;
            station.longitude = longitude;
            return station;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Int32 _id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Single latitude
        {
            get
            {
                return _latitude;
            }
            set
            {
                ReportPropertyChanging("latitude");
                _latitude = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("latitude");
            }
        }
        private global::System.Single _latitude;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Single longitude
        {
            get
            {
                return _longitude;
            }
            set
            {
                ReportPropertyChanging("longitude");
                _longitude = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("longitude");
            }
        }
        private global::System.Single _longitude;

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="TELROMEXModel", Name="Travel")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Travel : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Travel object.
        /// </summary>
        /// <param name="stationnumber">Initial value of the Stationnumber property.</param>
        /// <param name="vehicleId">Initial value of the vehicleId property.</param>
        /// <param name="stationId">Initial value of the stationId property.</param>
        public static Travel CreateTravel(global::System.Int32 stationnumber, global::System.Int32 vehicleId, global::System.Int32 stationId)
        {
            Travel travel = new Travel();
            travel.Stationnumber = stationnumber;
            travel.vehicleId = vehicleId;
            travel.stationId = stationId;
            return travel;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Stationnumber
        {
            get
            {
                return _Stationnumber;
            }
            set
            {
                if (_Stationnumber != value)
                {
                    ReportPropertyChanging("Stationnumber");
                    _Stationnumber = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Stationnumber");
                }
            }
        }
        private global::System.Int32 _Stationnumber;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 vehicleId
        {
            get
            {
                return _vehicleId;
            }
            set
            {
                if (_vehicleId != value)
                {
                    ReportPropertyChanging("vehicleId");
                    _vehicleId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("vehicleId");
                }
            }
        }
        private global::System.Int32 _vehicleId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 stationId
        {
            get
            {
                return _stationId;
            }
            set
            {
                if (_stationId != value)
                {
                    ReportPropertyChanging("stationId");
                    _stationId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("stationId");
                }
            }
        }
        private global::System.Int32 _stationId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> timeFromTheLastInSeconds
        {
            get
            {
                return _timeFromTheLastInSeconds;
            }
            set
            {
                ReportPropertyChanging("timeFromTheLastInSeconds");
                _timeFromTheLastInSeconds = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("timeFromTheLastInSeconds");
            }
        }
        private Nullable<global::System.Int32> _timeFromTheLastInSeconds;

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="TELROMEXModel", Name="Vehicle")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Vehicle : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Vehicle object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="number">Initial value of the number property.</param>
        /// <param name="vtype">Initial value of the vtype property.</param>
        public static Vehicle CreateVehicle(global::System.Int32 id, global::System.Int32 number, global::System.String vtype)
        {
            Vehicle vehicle = new Vehicle();
            vehicle.id = id;
            vehicle.number = number;
            vehicle.vtype = vtype;
            return vehicle;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Int32 _id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 number
        {
            get
            {
                return _number;
            }
            set
            {
                ReportPropertyChanging("number");
                _number = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("number");
            }
        }
        private global::System.Int32 _number;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> cityId
        {
            get
            {
                return _cityId;
            }
            set
            {
                ReportPropertyChanging("cityId");
                _cityId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cityId");
            }
        }
        private Nullable<global::System.Int32> _cityId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String vtype
        {
            get
            {
                return _vtype;
            }
            set
            {
                ReportPropertyChanging("vtype");
                _vtype = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("vtype");
            }
        }
        private global::System.String _vtype;

        #endregion

    
    }

    #endregion

    
}
