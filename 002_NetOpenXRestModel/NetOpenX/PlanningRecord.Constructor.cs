/*
 * Declares an empty public parameterless constructor for the partial IModel class PlanningRecord.
 */
using NetOpenX.Rest.Core.Models.Attributes;


using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
	public partial class PlanningRecord : global::NetOpenX.Rest.Core.Interface.IModel
	{
		public PlanningRecord()
		{
		}
	}
}
