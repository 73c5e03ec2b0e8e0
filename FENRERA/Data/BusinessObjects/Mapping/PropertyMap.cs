using System;
using System.Reflection;

namespace FENRERA.Data.BusinessObjects.Mapping
{
    /// <summary>
    /// One mapped field: its column, and whether it holds a referenced business object, a child
    /// collection or a pick list value.
    /// </summary>
    public class PropertyMap
    {
        private FieldInfo _fieldInfo;
        private string _column;
        private bool _isCollection;
        private bool _isObject;
        private string _manyToManyTable;
        private string _pickListName;

        internal PropertyMap(FieldInfo fieldInfo)
        {
            _fieldInfo = fieldInfo;
            Type fieldType = fieldInfo.FieldType;
            _isCollection = typeof(IBusinessCollection).IsAssignableFrom(fieldType);
            _isObject = typeof(BaseBusinessObject).IsAssignableFrom(fieldType);

            string name = fieldInfo.Name.TrimStart('_');
            if (name.Length > 0)
            {
                name = Char.ToUpperInvariant(name[0]) + name.Substring(1);
            }
            _column = _isObject || fieldType.IsEnum ? name + "ID" : name;

            ManyToManyAttribute manyToMany = (ManyToManyAttribute)Attribute.GetCustomAttribute(fieldInfo, typeof(ManyToManyAttribute));
            if (manyToMany != null)
            {
                _manyToManyTable = manyToMany.LinkTable;
            }
            PickListAttribute pickList = (PickListAttribute)Attribute.GetCustomAttribute(fieldInfo, typeof(PickListAttribute));
            if (pickList != null)
            {
                _pickListName = pickList.PickListName;
            }
        }

        public FieldInfo FieldInfo
        {
            get { return _fieldInfo; }
        }

        public string Column
        {
            get { return _column; }
        }

        public string BracketedColumn
        {
            get { return "[" + _column + "]"; }
        }

        public string ParameterName
        {
            get { return "@" + _column; }
        }

        public bool IsCollection
        {
            get { return _isCollection; }
        }

        /// <summary>
        /// True for a field that holds a business object, pick lists and their values included.
        /// </summary>
        public bool IsObject
        {
            get { return _isObject; }
        }

        public string ManyToManyTable
        {
            get { return _manyToManyTable; }
        }

        /// <summary>
        /// The ClassMap of the referenced class, or null when the field is not an object.
        /// </summary>
        public ClassMap MemberClassMap
        {
            get { return _isObject ? ClassMap.GetClassMap(_fieldInfo.FieldType) : null; }
        }

        /// <summary>
        /// The pick list named by [PickList], read from the database on first use; null without
        /// the attribute.
        /// </summary>
        public PickList PickList
        {
            get { return _pickListName == null ? null : PickList.GetPickList(_pickListName); }
        }
    }
}
