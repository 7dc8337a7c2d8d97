// Base interfaces of the data objects.
namespace NetOpenX50
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// kayitOku takes a read type and a condition string, which is empty by default, and reports
    /// success as bool. Name, UseLog and MuhasebelesmisBelge are read-only, and TransactSupport can
    /// be set.
    /// </summary>
    public interface IData
    {
        void kayitYeni();
        void kayitDuzelt();
        void kayitSil();
        bool kayitOku(TOkumaTipi OkumaTipi, string Kisit = "");
        string Name { get; }
        bool TransactSupport { get; set; }
        bool UseLog { get; }
        bool MuhasebelesmisBelge { get; }
    }

    /// <summary>
    /// IData2 adds nothing to IData.
    /// </summary>
    public interface IData2 : IData
    {
    }

    public interface IMerkez
    {
        string Name { get; }
    }
}
