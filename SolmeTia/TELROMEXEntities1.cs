using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Core.EntityClient;
using System.Xml.Serialization;

namespace SolmeTia
{
    /// <summary>
    /// Object context for the TELROMEXModel entities. It tracks loaded and added objects until
    /// SaveChanges. An ObjectContext is not meant to be shared between threads, so each caller
    /// creates its own.
    /// </summary>
    public class TELROMEXEntities1 : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new TELROMEXEntities1 object using the connection string found in the 'TELROMEXEntities1' section of the application configuration file.
        /// </summary>
        public TELROMEXEntities1() : base("name=TELROMEXEntities1", "TELROMEXEntities1")
        {
            // The second base argument is the default entity container name. It must match the
            // container in the model metadata, or the set names below do not resolve. All three
            // constructors enable lazy loading in the same way.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new TELROMEXEntities1 object.
        /// </summary>
        public TELROMEXEntities1(string connectionString) : base(connectionString, "TELROMEXEntities1")
        {
            // Accepts either a full entity connection string or the "name=..." form that points
            // into the configuration file.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new TELROMEXEntities1 object.
        /// </summary>
        public TELROMEXEntities1(EntityConnection connection) : base(connection, "TELROMEXEntities1")
        {
            // The caller keeps ownership of a connection passed in here. Disposing the context
            // does not dispose it.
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
                // The set is created on first access and cached, so every later read on this
                // context returns the same instance. The string must equal the entity set name in
                // the model, and the same rule applies to the other sets.
                if ((_ActualPos == null))
                {
                    _ActualPos = base.CreateObjectSet<ActualPos>("ActualPos");
                }
                return _ActualPos;
            }
        }
        private ObjectSet<ActualPos> _ActualPos;
    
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
        private ObjectSet<City> _Cities;
    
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
        private ObjectSet<Station> _Stations;
    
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
        private ObjectSet<Travel> _Travels;
    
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
        private ObjectSet<Vehicle> _Vehicles;
        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ActualPos EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToActualPos(ActualPos actualPos)
        {
            // Marks the object Added. The row is inserted only when SaveChanges runs on this
            // context.
            base.AddObject("ActualPos", actualPos);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Cities EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCities(City city)
        {
            base.AddObject("Cities", city);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Stations EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStations(Station station)
        {
            base.AddObject("Stations", station);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Travels EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTravels(Travel travel)
        {
            base.AddObject("Travels", travel);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Vehicles EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVehicles(Vehicle vehicle)
        {
            base.AddObject("Vehicles", vehicle);
        }

        #endregion
    }
}
