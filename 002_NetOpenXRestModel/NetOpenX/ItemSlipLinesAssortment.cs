/*
 * Plain property bag holding two string codes, an int and a double; it has no behaviour.
 */
using NetOpenX.Rest.Core.Interface;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public class ItemSlipLinesAssortment
    {
        public string AsortiKod { get; set; }
        public string AozDegerKod { get; set; }
        public int SetMiktar { get; set; }
        public double Fiyat { get; set; }
    }
}
