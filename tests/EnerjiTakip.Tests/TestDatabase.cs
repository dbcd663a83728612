using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EnerjiTakip.Tests
{
    /// <summary>
    /// Gives each test a fresh database: the program opens DBEnerjiTakip.accdb in the current
    /// directory, and the OleDb stand-in makes it from DBEnerjiTakip.sql when it is missing.
    /// Tests run in tr-TR, the culture the program is written for.
    /// </summary>
    public abstract class TestDatabase
    {
        protected TestDatabase()
        {
            string klasor = Path.Combine(Path.GetTempPath(), "EnerjiTakipTest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(klasor);
            Environment.CurrentDirectory = klasor;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
        }

        /// <summary>Sets every nullable float of a model, so that no column is written as ''.</summary>
        protected static T Doldur<T>(T model, float deger) where T : class
        {
            foreach (var p in typeof(T).GetProperties().Where(p => p.PropertyType == typeof(float?)))
            {
                p.SetValue(model, deger);
            }
            return model;
        }
    }
}
