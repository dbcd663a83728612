using System;
using System.ComponentModel;
using System.Reflection;

namespace EnerjiTakipSistemi.Class
{
    /// <summary>
    /// A display name read from a resource class's string property of the given key, so that it
    /// follows the class's Culture.
    /// </summary>
    public class LocalizedDisplayNameAttribute : DisplayNameAttribute
    {
        readonly string anahtar;
        readonly Type kaynakTuru;

        public LocalizedDisplayNameAttribute(string anahtar, Type kaynakTuru)
        {
            this.anahtar = anahtar;
            this.kaynakTuru = kaynakTuru;
        }

        public override string DisplayName
        {
            get
            {
                PropertyInfo ozellik = kaynakTuru.GetProperty(anahtar, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                return (string)ozellik.GetValue(null, null);
            }
        }
    }
}
