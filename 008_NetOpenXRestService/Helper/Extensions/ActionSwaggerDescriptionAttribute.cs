using System;

namespace NetOpenX.Rest.Service.Helper.Extensions
{
    /// <summary>
    /// Groups an action in the swagger document ("Module|Resource|Kind") and describes it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class ActionSwaggerDescriptionAttribute : Attribute
    {
        /// <summary>
        /// Used unsplit as the operation's single swagger tag, for example
        /// "Genel|Rest|Transaction".
        /// </summary>
        public string ActionGroup { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Leaves both properties null.
        /// </summary>
        public ActionSwaggerDescriptionAttribute() { }

        public ActionSwaggerDescriptionAttribute(string actionGroup, string description = "")
        {
            ActionGroup = actionGroup;
            Description = description;
        }
    }
}
