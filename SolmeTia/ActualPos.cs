/*
 * Entity type for the ActualPos set of TELROMEXModel. It holds one position record: a key id, a
 * vehicle number, float latitude and longitude, an optional insert time, a user id and a vtype
 * string. Each setter reports to the Entity Framework change tracker before and after storing the
 * value, so a context that tracks the object picks up the edit. DataContract with IsReference
 * keeps object identity when the entity is serialized.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace SolmeTia
{
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="TELROMEXModel", Name="ActualPos")]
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
        public static ActualPos CreateActualPos(int id, int vehicleNumber, float latitude, float longitude, string userID, string vtype)
        {
            // Sets only the non-nullable properties, so insertTime stays null. A new object's _id
            // is 0, so passing id 0 skips the id setter's change reports and leaves the key at 0.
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
        [DataMember()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                // Only the key setter compares first. Assigning the current value skips both
                // reports, while a real change to the key of an entity the context already tracks
                // is rejected by the change tracker.
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    // For a value type, SetValidValue returns the value unchanged; the call keeps
                    // every setter on the same pattern.
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        /// <summary>
        /// Backing field; reading the property never touches the change tracker.
        /// </summary>
        private int _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int vehicleNumber
        {
            get
            {
                return _vehicleNumber;
            }
            set
            {
                // Non-key setters report a change even when the new value equals the old one.
                ReportPropertyChanging("vehicleNumber");
                _vehicleNumber = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vehicleNumber");
            }
        }
        private int _vehicleNumber;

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
                ReportPropertyChanging("longitude");
                _longitude = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("longitude");
            }
        }
        private float _longitude;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> insertTime
        {
            get
            {
                return _insertTime;
            }
            set
            {
                ReportPropertyChanging("insertTime");
                // The nullable DateTime is stored as given, so null is accepted, matching
                // IsNullable=true.
                _insertTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("insertTime");
            }
        }
        private global::System.Nullable<global::System.DateTime> _insertTime;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string userID
        {
            get
            {
                return _userID;
            }
            set
            {
                ReportPropertyChanging("userID");
                // Passing false for isNullable makes SetValidValue throw a ConstraintException on
                // null, so userID cannot be set to null.
                _userID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("userID");
            }
        }
        private string _userID;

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
                // A null vtype is rejected the same way, and the field then keeps its old value.
                _vtype = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("vtype");
            }
        }
        private string _vtype;

        #endregion
    }
}
