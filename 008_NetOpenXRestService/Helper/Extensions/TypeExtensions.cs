using System;

namespace NetOpenX.Rest.Service.Helper.Extensions
{
    public static class TypeExtensions
    {
        /// <summary>
        /// "Namespace.Type,Assembly": the class name a transaction item is created from.
        /// </summary>
        public static string GetNormalizedFullName(this Type type)
        {
            // For example "NetOpenX.Rest.Dorlevel.WFTObjectBll,NetOpenX.Rest.Dorlevel", the form
            // TransactionItem.ClassName uses.
            return type.FullName + "," + type.Assembly.GetName().Name;
        }
    }
}
