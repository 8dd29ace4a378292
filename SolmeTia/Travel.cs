/*
 * Entity type for the Travels set, keyed by three ints together: Stationnumber, vehicleId and
 * stationId. It also holds an optional timeFromTheLastInSeconds. Two Travel objects with the same
 * three values have the same entity key. Each key setter skips its change reports when the value
 * is unchanged.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace SolmeTia
{
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="TELROMEXModel", Name="Travel")]
    public class Travel : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Travel object.
        /// </summary>
        /// <param name="stationnumber">Initial value of the Stationnumber property.</param>
        /// <param name="vehicleId">Initial value of the vehicleId property.</param>
        /// <param name="stationId">Initial value of the stationId property.</param>
        public static Travel CreateTravel(int stationnumber, int vehicleId, int stationId)
        {
            // Sets only the three key parts, so timeFromTheLastInSeconds stays null. Each part
            // starts at 0, so passing 0 for a part skips that setter's reports.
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
        [DataMember()]
        public int Stationnumber
        {
            get
            {
                return _Stationnumber;
            }
            set
            {
                // Changing any one key part changes the entity key. So the same rule holds for all
                // three parts: a tracked entity rejects the change, and an equal value does
                // nothing.
                if (_Stationnumber != value)
                {
                    ReportPropertyChanging("Stationnumber");
                    _Stationnumber = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Stationnumber");
                }
            }
        }
        /// <summary>
        /// Backing field for the first key part; its default of 0 is what the factory's assignment
        /// is compared against.
        /// </summary>
        private int _Stationnumber;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int vehicleId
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
        private int _vehicleId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int stationId
        {
            get
            {
                return _stationId;
            }
            set
            {
                // Same guard as the other two key parts.
                if (_stationId != value)
                {
                    ReportPropertyChanging("stationId");
                    _stationId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("stationId");
                }
            }
        }
        private int _stationId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<int> timeFromTheLastInSeconds
        {
            get
            {
                return _timeFromTheLastInSeconds;
            }
            set
            {
                // Null is a valid value here, matching IsNullable=true, and the setter reports a
                // change even when the value is the same.
                ReportPropertyChanging("timeFromTheLastInSeconds");
                _timeFromTheLastInSeconds = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("timeFromTheLastInSeconds");
            }
        }
        private global::System.Nullable<int> _timeFromTheLastInSeconds;

        #endregion
    }
}
