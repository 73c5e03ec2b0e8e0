using System;
using FENRERA.Data.BusinessObjects.Mapping;

namespace FENRERA.Data.BusinessObjects
{
    /// <summary>
    /// Typed base of the business classes, keyed by TKey.
    /// </summary>
    [Serializable]
    public abstract class BusinessObject<T, TKey> : BaseBusinessObject where T : BusinessObject<T, TKey>, new()
    {
        /// <summary>
        /// A new object with a temporary (negative) key.
        /// </summary>
        public static T CreateNew()
        {
            T result = new T();
            result.AssignTemporaryKey();
            return result;
        }

        /// <summary>
        /// Copies every mapped field except the key from source. The copy is shallow: referenced
        /// objects and child collections are shared with source until the caller replaces them.
        /// </summary>
        public void Copy(T source)
        {
            ClassMap classMap = this.ClassMap;
            foreach (PropertyMap map in classMap.PropertyMaps)
            {
                if (map != classMap.PrimaryKeyMap)
                {
                    map.FieldInfo.SetValue(this, map.FieldInfo.GetValue(source));
                }
            }
            this.MarkDirty();
        }
    }

    /// <summary>
    /// Business class with an integer key.
    /// </summary>
    [Serializable]
    public abstract class BusinessObject<T> : BusinessObject<T, int> where T : BusinessObject<T, int>, new()
    {
    }
}
