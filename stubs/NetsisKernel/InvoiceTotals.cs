// Stands in for the Netsis kernel's invoice calculation (Fatura.HesaplamalariYap): the header's totals
// from its lines' quantities, prices and VAT rates.
using NetOpenX50;

namespace NetsisKernel
{
    public class InvoiceTotals
    {
        public Fatura Self;

        public void HesaplamalariYap()
        {
            FatUst ust = Self.Ust();
            double brut = 0, kdv = 0;
            for (int i = 0; i < Self.KalemAdedi; i++)
            {
                FatKalem k = Self.get_Kalem(i);
                double tutar = k.STra_GCMIK * k.STra_BF, net = ust.KDV_DAHILMI ? tutar / (1 + k.STra_KDV / 100) : tutar;
                brut += net;
                kdv += net * k.STra_KDV / 100;
            }
            ust.BRUTTUTAR = brut;
            ust.KDV = kdv;
            ust.GENELTOPLAM = brut + kdv;
        }
    }
}
