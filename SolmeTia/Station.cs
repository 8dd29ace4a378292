/*
 * Entity type for the Stations set: a station with an int key id, a required name and float
 * latitude and longitude. Setters bracket each store with ReportPropertyChanging and
 * ReportPropertyChanged, so a context tracking the object records the edit. The key setter skips
 * both reports when the value is unchanged.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace SolmeTia
{
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="TELROMEXModel", Name="Station")]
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
        public static Station CreateStation(int id, string name, float latitude, float longitude)
        {
            // All four properties are non-nullable, so the factory sets each one. A null name
            // throws from the name setter before the object is returned.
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
        [DataMember()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                // The guard keeps a same-value assignment away from the change tracker, which does
                // not let a tracked entity's key change.
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private int _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string name
        {
            get
            {
                return _name;
            }
            set
            {
                ReportPropertyChanging("name");
                // With isNullable false, a null name throws a ConstraintException instead of being
                // stored.
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }
        private string _name;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public float latitude
        {
            get
            {
                return _latitude;
            }
            set
            {
                // Unlike the key, latitude reports a change even when it is set to the value it
                // already has.
                ReportPropertyChanging("latitude");
                _latitude = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("latitude");
            }
        }
        private float _latitude;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public float longitude
        {
            get
            {
                return _longitude;
            }
            set
            {
                // Coordinates are kept as float, as in the Position and StationListItem contracts.
                ReportPropertyChanging("longitude");
                _longitude = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("longitude");
            }
        }
        private float _longitude;
        #endregion
    }
}
