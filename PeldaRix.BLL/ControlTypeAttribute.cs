/*
 * Attribute that tags a field with a FieldType value, fixed when the attribute is applied and
 * exposed read-only through the FieldType property.
 */
using System;

namespace PeldaRix.BLL
{
    /// <summary>
    /// Allowed on fields only, and at most once per field.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
    public class ControlTypeAttribute : Attribute
    {
        private FieldType _fieldType;

        //------------------------------------------------
        //------------------------------------------------
        public ControlTypeAttribute(FieldType fieldType)
        {
            _fieldType = fieldType;
        }

        //------------------------------------------------
        //------------------------------------------------
        public FieldType FieldType
        {
            get
            {
                return _fieldType;
            }
        }
    }

}
