/*
 * Entity type for the Vehicles set: a vehicle with an int key id, a number, a required vtype
 * string and an optional cityId. Setters report each store to the Entity Framework change tracker,
 * and only the key setter first compares against the current value.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace SolmeTia
{
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="TELROMEXModel", Name="Vehicle")]
    public class Vehicle : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Vehicle object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="number">Initial value of the number property.</param>
        /// <param name="vtype">Initial value of the vtype property.</param>
        public static Vehicle CreateVehicle(int id, int number, string vtype)
        {
            // cityId is not a factory parameter, so it stays null until it is set.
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
        [DataMember()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                // Same key guard as the other entities: an equal value reports nothing.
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
        public int number
        {
            get
            {
                return _number;
            }
            set
            {
                // number reports a change on every assignment, whether or not the value differs.
                ReportPropertyChanging("number");
                _number = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("number");
            }
        }
        private int _number;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<int> cityId
        {
            get
            {
                return _cityId;
            }
            set
            {
                // Null is accepted and stored as given.
                ReportPropertyChanging("cityId");
                _cityId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cityId");
            }
        }
        private global::System.Nullable<int> _cityId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string vtype
        {
            get
            {
                return _vtype;
            }
            set
            {
                ReportPropertyChanging("vtype");
                // A null vtype throws a ConstraintException from SetValidValue, as ActualPos.vtype
                // does.
                _vtype = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("vtype");
            }
        }
        private string _vtype;
        #endregion
    }
}
