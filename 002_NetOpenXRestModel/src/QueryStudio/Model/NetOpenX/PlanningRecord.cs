using NetOpenX.Rest.Core.Models.Attributes;


using Newtonsoft.Json;
using NetOpenX.Rest.Core.Helpers;
using NetOpenX.Rest.Core.Extensions;

namespace NetOpenX.Rest.Model.NetOpenX
{
	public partial class PlanningRecord : NetOpenX.Rest.Core.Interface.IModel
	{
		public PlanningRecord()
		{
		}
	}
}
