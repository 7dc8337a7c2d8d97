/*
 * Adds nothing to PlanningRecordParam, so its fallback date and its all-or-nothing SetParam apply
 * unchanged.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.Custom
{
    public class CustomerSupplierItemPlanningRecordParam : PlanningRecordParam
    {
    }
}
