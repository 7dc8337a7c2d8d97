namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// Carries no JSON attributes, and SetMiktar and Fiyat are non-nullable. Unset, they hold 0
    /// rather than null and cannot be dropped by leaving them empty.
    /// </summary>
    public class ItemSlipLinesAssortment
    {
        /// <summary>
        /// Asortiyi tanımlayan kod (stok kartındaki)
        /// </summary>
        public string AsortiKod { get; set; }

        public string AozDegerKod { get; set; }

        /// <summary>
        /// Set miktarı
        /// </summary>
        public int SetMiktar { get; set; }

        /// <summary>
        /// Fiyat
        /// </summary>
        public double Fiyat { get; set; }
    }
}
