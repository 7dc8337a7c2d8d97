/*
 * Copies the values a BankRemittanceTransfer model has set onto an existing NetOpenX50 BankaLogTra
 * object, so that only what the caller supplied changes on the target. The single method
 * ToComUpdated walks the model's properties in a fixed order. Nullable properties are taken when
 * HasValue is true, the others when isAssigned() returns true, and in both cases the target
 * property is written only when its current value differs. Fields left unset on the model keep
 * whatever the target already holds. Date fields sit in try/catch blocks that, on any exception,
 * reset the model's own date to DateTime.MinValue and carry on with the next field.
 */
using System;
using NetOpenX50;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    ///virman alan sınıf
    /// </summary>
    public partial class BankRemittanceTransfer : IModel
    {
        #region ToCom Metodu
        /// <summary>
        /// The caller passes a BankaLogTra that already carries values, and this method overwrites
        /// only the properties the model has set. It reads from this and writes to properties of
        /// the object dal refers to. It never assigns dal itself, so the caller's reference still
        /// points to the same object afterward. Nothing is returned. The effect is the changed
        /// state of dal, plus, in the date blocks, possible changes to this model's own date
        /// properties. A model whose properties are all unset leaves every property of dal
        /// untouched.
        /// </summary>
        public void ToComUpdated(ref BankaLogTra dal)
        {
            // Every block follows the same two-step rule, starting with BA. First the model value
            // must count as set, then it must differ from the target. With BA equal to dal.BA the
            // inner write is skipped. With a different value, dal.BA takes it. With BA not
            // assigned, dal.BA keeps its old value, whatever that is.
            if (BA.isAssigned())
            {
                if (BA != dal.BA)
                {
                    dal.BA = this.BA;
                }
            }
            // Nullable model properties such as IslemTipi use HasValue instead of isAssigned, so
            // null means leave the target alone. There is no way through this method to clear a
            // target field back to an empty state. When HasValue is true, .Value is compared and
            // written, so dal receives the underlying non-null value.
            if (IslemTipi.HasValue)
            {
                if (IslemTipi.Value != dal.IslemTipi)
                {
                    dal.IslemTipi = this.IslemTipi.Value;
                }
            }
            // ReferansNo and the other fields checked with isAssigned depend on that call alone to
            // decide whether the model supplied them. Whatever the check rejects is treated as
            // absent and leaves the matching dal property as it is.
            if (ReferansNo.isAssigned())
            {
                if (ReferansNo != dal.ReferansNo)
                {
                    dal.ReferansNo = this.ReferansNo;
                }
            }
            if (YerTipi.HasValue)
            {
                if (YerTipi.Value != dal.YerTipi)
                {
                    dal.YerTipi = this.YerTipi.Value;
                }
            }
            if (TersKayit.isAssigned())
            {
                if (TersKayit != dal.TersKayit)
                {
                    dal.TersKayit = this.TersKayit;
                }
            }
            if (TersReferansNo.isAssigned())
            {
                if (TersReferansNo != dal.TersReferansNo)
                {
                    dal.TersReferansNo = this.TersReferansNo;
                }
            }
            // The account and bank code fields from NetHesKodu through DekontNo are copied
            // independently, and nothing checks that they agree with each other. A caller that
            // sets only KarsiBankaKodu leaves the related branch and account fields on dal
            // unchanged.
            if (NetHesKodu.isAssigned())
            {
                if (NetHesKodu != dal.NetHesKodu)
                {
                    dal.NetHesKodu = this.NetHesKodu;
                }
            }
            if (KarsiHesKod.isAssigned())
            {
                if (KarsiHesKod != dal.KarsiHesKod)
                {
                    dal.KarsiHesKod = this.KarsiHesKod;
                }
            }
            if (KarsiBankaKodu.isAssigned())
            {
                if (KarsiBankaKodu != dal.KarsiBankaKodu)
                {
                    dal.KarsiBankaKodu = this.KarsiBankaKodu;
                }
            }
            if (KarsiSubeKodu.isAssigned())
            {
                if (KarsiSubeKodu != dal.KarsiSubeKodu)
                {
                    dal.KarsiSubeKodu = this.KarsiSubeKodu;
                }
            }
            if (KarsiBankaHesNo.isAssigned())
            {
                if (KarsiBankaHesNo != dal.KarsiBankaHesNo)
                {
                    dal.KarsiBankaHesNo = this.KarsiBankaHesNo;
                }
            }
            if (DekontNo.isAssigned())
            {
                if (DekontNo != dal.DekontNo)
                {
                    dal.DekontNo = this.DekontNo;
                }
            }
            // Tutar example: model Tutar 150.5 against dal.Tutar 100 writes 150.5. Model Tutar 100
            // against dal.Tutar 100 writes nothing. Model Tutar null leaves dal.Tutar at 100.
            if (Tutar.HasValue)
            {
                if (Tutar.Value != dal.Tutar)
                {
                    dal.Tutar = this.Tutar.Value;
                }
            }
            // Currency-type and currency-amount fields (DovizTipi, DovizTutar and the Karsi pair
            // after them) are handled as unrelated values. Setting DovizTutar without DovizTipi
            // changes only the amount, and no conversion between Tutar and DovizTutar is done
            // here.
            if (DovizTipi.HasValue)
            {
                if (DovizTipi.Value != dal.DovizTipi)
                {
                    dal.DovizTipi = this.DovizTipi.Value;
                }
            }
            if (DovizTutar.HasValue)
            {
                if (DovizTutar.Value != dal.DovizTutar)
                {
                    dal.DovizTutar = this.DovizTutar.Value;
                }
            }
            if (KarsiDovizTipi.HasValue)
            {
                if (KarsiDovizTipi.Value != dal.KarsiDovizTipi)
                {
                    dal.KarsiDovizTipi = this.KarsiDovizTipi.Value;
                }
            }
            if (KarsiDovizTutar.HasValue)
            {
                if (KarsiDovizTutar.Value != dal.KarsiDovizTutar)
                {
                    dal.KarsiDovizTutar = this.KarsiDovizTutar.Value;
                }
            }
            // The GelGid fields use the same per-field rule, and each member of the group is taken
            // or skipped on its own. A partially filled group on the model therefore produces a
            // partially changed group on dal.
            if (GelGidBA.isAssigned())
            {
                if (GelGidBA != dal.GelGidBA)
                {
                    dal.GelGidBA = this.GelGidBA;
                }
            }
            if (GelGidMuhKodu.isAssigned())
            {
                if (GelGidMuhKodu != dal.GelGidMuhKodu)
                {
                    dal.GelGidMuhKodu = this.GelGidMuhKodu;
                }
            }
            if (GelGidTutar.HasValue)
            {
                if (GelGidTutar.Value != dal.GelGidTutar)
                {
                    dal.GelGidTutar = this.GelGidTutar.Value;
                }
            }
            if (GelGidDovizTipi.HasValue)
            {
                if (GelGidDovizTipi.Value != dal.GelGidDovizTipi)
                {
                    dal.GelGidDovizTipi = this.GelGidDovizTipi.Value;
                }
            }
            if (GelGidDovizTutar.HasValue)
            {
                if (GelGidDovizTutar.Value != dal.GelGidDovizTutar)
                {
                    dal.GelGidDovizTutar = this.GelGidDovizTutar.Value;
                }
            }
            if (GelGidNetHesKodu.isAssigned())
            {
                if (GelGidNetHesKodu != dal.GelGidNetHesKodu)
                {
                    dal.GelGidNetHesKodu = this.GelGidNetHesKodu;
                }
            }
            if (GelGidProjeKodu.isAssigned())
            {
                if (GelGidProjeKodu != dal.GelGidProjeKodu)
                {
                    dal.GelGidProjeKodu = this.GelGidProjeKodu;
                }
            }
            if (GelGidMuhRefKod.isAssigned())
            {
                if (GelGidMuhRefKod != dal.GelGidMuhRefKod)
                {
                    dal.GelGidMuhRefKod = this.GelGidMuhRefKod;
                }
            }
            // The Vergi...1 fields here and the Vergi...2 fields further down get identical
            // handling. The NetHesKodu, ProjeKodu and MuhRefKod members of Vergi...1 come later in
            // the sequence, after Belge_Turu, rather than next to its amounts.
            if (VergiBA1.isAssigned())
            {
                if (VergiBA1 != dal.VergiBA1)
                {
                    dal.VergiBA1 = this.VergiBA1;
                }
            }
            if (VergiMuhKodu1.isAssigned())
            {
                if (VergiMuhKodu1 != dal.VergiMuhKodu1)
                {
                    dal.VergiMuhKodu1 = this.VergiMuhKodu1;
                }
            }
            if (VergiTutar1.HasValue)
            {
                if (VergiTutar1.Value != dal.VergiTutar1)
                {
                    dal.VergiTutar1 = this.VergiTutar1.Value;
                }
            }
            if (VergiDovizTipi1.HasValue)
            {
                if (VergiDovizTipi1.Value != dal.VergiDovizTipi1)
                {
                    dal.VergiDovizTipi1 = this.VergiDovizTipi1.Value;
                }
            }
            if (VergiDovizTutar1.HasValue)
            {
                if (VergiDovizTutar1.Value != dal.VergiDovizTutar1)
                {
                    dal.VergiDovizTutar1 = this.VergiDovizTutar1.Value;
                }
            }
            // Sube_Kodu has no try/catch. An exception raised while comparing or setting it leaves
            // the method with all earlier fields already written on dal and all later fields
            // untouched.
            if (Sube_Kodu.HasValue)
            {
                if (Sube_Kodu.Value != dal.Sube_Kodu)
                {
                    dal.Sube_Kodu = this.Sube_Kodu.Value;
                }
            }
            // Only the date fields are wrapped in try/catch. The comparison and the assignment
            // both sit inside the try, so an exception from reading dal.BnkOpTarih or from writing
            // it lands in the catch.
            if (BnkOpTarih.HasValue)
            {
                try
                {
                    if (BnkOpTarih.Value != dal.BnkOpTarih)
                    {
                        dal.BnkOpTarih = this.BnkOpTarih.Value;
                    }
                }
                catch
                {
                    // The catch takes any exception and discards it. It replaces the model's own
                    // BnkOpTarih with DateTime.MinValue, dal.BnkOpTarih keeps whatever it held
                    // before, and processing continues with VadeTarih. Because the model value now
                    // has HasValue true, a later call on the same model would compare and try to
                    // write DateTime.MinValue instead of skipping the field.
                    this.BnkOpTarih = DateTime.MinValue;
                }
            }
            // VadeTarih and EffektifTarih repeat the BnkOpTarih pattern exactly. A failure in one
            // date block does not stop the next date block from running.
            if (VadeTarih.HasValue)
            {
                try
                {
                    if (VadeTarih.Value != dal.VadeTarih)
                    {
                        dal.VadeTarih = this.VadeTarih.Value;
                    }
                }
                catch
                {
                    this.VadeTarih = DateTime.MinValue;
                }
            }
            if (EffektifTarih.HasValue)
            {
                try
                {
                    if (EffektifTarih.Value != dal.EffektifTarih)
                    {
                        dal.EffektifTarih = this.EffektifTarih.Value;
                    }
                }
                catch
                {
                    this.EffektifTarih = DateTime.MinValue;
                }
            }
            // FaizOran and the other rate fields (LiborOran, SpreadOran, CezaOrani) are copied as
            // given with no range check. A negative or very large rate reaches dal unchanged.
            if (FaizOran.HasValue)
            {
                if (FaizOran.Value != dal.FaizOran)
                {
                    dal.FaizOran = this.FaizOran.Value;
                }
            }
            // Aciklama, KarsiAciklama and YevAciklama are separate properties on dal. Setting one
            // on the model does not fill the others.
            if (Aciklama.isAssigned())
            {
                if (Aciklama != dal.Aciklama)
                {
                    dal.Aciklama = this.Aciklama;
                }
            }
            if (KarsiAciklama.isAssigned())
            {
                if (KarsiAciklama != dal.KarsiAciklama)
                {
                    dal.KarsiAciklama = this.KarsiAciklama;
                }
            }
            if (YevAciklama.isAssigned())
            {
                if (YevAciklama != dal.YevAciklama)
                {
                    dal.YevAciklama = this.YevAciklama;
                }
            }
            if (ProjeKodu.isAssigned())
            {
                if (ProjeKodu != dal.ProjeKodu)
                {
                    dal.ProjeKodu = this.ProjeKodu;
                }
            }
            if (PlasiyerKodu.isAssigned())
            {
                if (PlasiyerKodu != dal.PlasiyerKodu)
                {
                    dal.PlasiyerKodu = this.PlasiyerKodu;
                }
            }
            if (MuhRefKod.isAssigned())
            {
                if (MuhRefKod != dal.MuhRefKod)
                {
                    dal.MuhRefKod = this.MuhRefKod;
                }
            }
            // HesapTipi is passed through without any mapping. Equality with dal.HesapTipi alone
            // decides whether the write happens.
            if (HesapTipi.HasValue)
            {
                if (HesapTipi.Value != dal.HesapTipi)
                {
                    dal.HesapTipi = this.HesapTipi.Value;
                }
            }
            if (KayitYapanKul.isAssigned())
            {
                if (KayitYapanKul != dal.KayitYapanKul)
                {
                    dal.KayitYapanKul = this.KayitYapanKul;
                }
            }
            // KayitTarihi gets the same date treatment as BnkOpTarih. KayitYapanKul just before it
            // is a plain isAssigned copy with no exception handling.
            if (KayitTarihi.HasValue)
            {
                try
                {
                    if (KayitTarihi.Value != dal.KayitTarihi)
                    {
                        dal.KayitTarihi = this.KayitTarihi.Value;
                    }
                }
                catch
                {
                    // Resetting the model here changes the caller's model object as a side effect
                    // of a mapping call. A caller reading KayitTarihi after ToComUpdated may
                    // therefore find DateTime.MinValue instead of what it set.
                    this.KayitTarihi = DateTime.MinValue;
                }
            }
            // The Yedek fields differ by kind. Yedek1, Yedek2, Yedek15 and Yedek16 use isAssigned.
            // Yedek3 through Yedek10 use HasValue without try/catch. YEDEK11 through Yedek14 are
            // date blocks with the DateTime.MinValue reset.
            if (Yedek1.isAssigned())
            {
                if (Yedek1 != dal.Yedek1)
                {
                    dal.Yedek1 = this.Yedek1;
                }
            }
            if (Yedek2.isAssigned())
            {
                if (Yedek2 != dal.Yedek2)
                {
                    dal.Yedek2 = this.Yedek2;
                }
            }
            if (Yedek3.HasValue)
            {
                if (Yedek3.Value != dal.Yedek3)
                {
                    dal.Yedek3 = this.Yedek3.Value;
                }
            }
            // OnayTipi and OnayNum are copied independently, so a number without a type, or a type
            // without a number, is written as given.
            if (OnayTipi.isAssigned())
            {
                if (OnayTipi != dal.OnayTipi)
                {
                    dal.OnayTipi = this.OnayTipi;
                }
            }
            if (OnayNum.HasValue)
            {
                if (OnayNum.Value != dal.OnayNum)
                {
                    dal.OnayNum = this.OnayNum.Value;
                }
            }
            if (KarsiIbanNo.isAssigned())
            {
                if (KarsiIbanNo != dal.KarsiIbanNo)
                {
                    dal.KarsiIbanNo = this.KarsiIbanNo;
                }
            }
            if (Belge_Turu.isAssigned())
            {
                if (Belge_Turu != dal.Belge_Turu)
                {
                    dal.Belge_Turu = this.Belge_Turu;
                }
            }
            // These Vergi...1 account, project and reference codes belong with the Vergi...1
            // amounts written earlier. The split does not change the result, since each field is
            // written independently of the others.
            if (VergiNetHesKodu1.isAssigned())
            {
                if (VergiNetHesKodu1 != dal.VergiNetHesKodu1)
                {
                    dal.VergiNetHesKodu1 = this.VergiNetHesKodu1;
                }
            }
            if (VergiProjeKodu1.isAssigned())
            {
                if (VergiProjeKodu1 != dal.VergiProjeKodu1)
                {
                    dal.VergiProjeKodu1 = this.VergiProjeKodu1;
                }
            }
            if (VergiMuhRefKod1.isAssigned())
            {
                if (VergiMuhRefKod1 != dal.VergiMuhRefKod1)
                {
                    dal.VergiMuhRefKod1 = this.VergiMuhRefKod1;
                }
            }
            if (Entegrefkey.isAssigned())
            {
                if (Entegrefkey != dal.Entegrefkey)
                {
                    dal.Entegrefkey = this.Entegrefkey;
                }
            }
            // Unlike Vergi...1, the Vergi...2 group keeps its NetHesKodu, ProjeKodu and MuhRefKod
            // members right after its amounts.
            if (VergiBA2.isAssigned())
            {
                if (VergiBA2 != dal.VergiBA2)
                {
                    dal.VergiBA2 = this.VergiBA2;
                }
            }
            if (VergiMuhKodu2.isAssigned())
            {
                if (VergiMuhKodu2 != dal.VergiMuhKodu2)
                {
                    dal.VergiMuhKodu2 = this.VergiMuhKodu2;
                }
            }
            if (VergiTutar2.HasValue)
            {
                if (VergiTutar2.Value != dal.VergiTutar2)
                {
                    dal.VergiTutar2 = this.VergiTutar2.Value;
                }
            }
            if (VergiDovizTipi2.HasValue)
            {
                if (VergiDovizTipi2.Value != dal.VergiDovizTipi2)
                {
                    dal.VergiDovizTipi2 = this.VergiDovizTipi2.Value;
                }
            }
            if (VergiDovizTutar2.HasValue)
            {
                if (VergiDovizTutar2.Value != dal.VergiDovizTutar2)
                {
                    dal.VergiDovizTutar2 = this.VergiDovizTutar2.Value;
                }
            }
            if (VergiNetHesKodu2.isAssigned())
            {
                if (VergiNetHesKodu2 != dal.VergiNetHesKodu2)
                {
                    dal.VergiNetHesKodu2 = this.VergiNetHesKodu2;
                }
            }
            if (VergiProjeKodu2.isAssigned())
            {
                if (VergiProjeKodu2 != dal.VergiProjeKodu2)
                {
                    dal.VergiProjeKodu2 = this.VergiProjeKodu2;
                }
            }
            if (VergiMuhRefKod2.isAssigned())
            {
                if (VergiMuhRefKod2 != dal.VergiMuhRefKod2)
                {
                    dal.VergiMuhRefKod2 = this.VergiMuhRefKod2;
                }
            }
            // The YedMas...1 and YedMas...2 groups have the same eight members each, in the same
            // order, and each member uses the isAssigned or HasValue check that matches its kind.
            if (YedMasBA1.isAssigned())
            {
                if (YedMasBA1 != dal.YedMasBA1)
                {
                    dal.YedMasBA1 = this.YedMasBA1;
                }
            }
            if (YedMasMuhKodu1.isAssigned())
            {
                if (YedMasMuhKodu1 != dal.YedMasMuhKodu1)
                {
                    dal.YedMasMuhKodu1 = this.YedMasMuhKodu1;
                }
            }
            if (YedMasTutar1.HasValue)
            {
                if (YedMasTutar1.Value != dal.YedMasTutar1)
                {
                    dal.YedMasTutar1 = this.YedMasTutar1.Value;
                }
            }
            if (YedMasDovizTipi1.HasValue)
            {
                if (YedMasDovizTipi1.Value != dal.YedMasDovizTipi1)
                {
                    dal.YedMasDovizTipi1 = this.YedMasDovizTipi1.Value;
                }
            }
            if (YedMasDovizTutar1.HasValue)
            {
                if (YedMasDovizTutar1.Value != dal.YedMasDovizTutar1)
                {
                    dal.YedMasDovizTutar1 = this.YedMasDovizTutar1.Value;
                }
            }
            if (YedMasNetHesKodu1.isAssigned())
            {
                if (YedMasNetHesKodu1 != dal.YedMasNetHesKodu1)
                {
                    dal.YedMasNetHesKodu1 = this.YedMasNetHesKodu1;
                }
            }
            if (YedMasProjeKodu1.isAssigned())
            {
                if (YedMasProjeKodu1 != dal.YedMasProjeKodu1)
                {
                    dal.YedMasProjeKodu1 = this.YedMasProjeKodu1;
                }
            }
            if (YedMasMuhRefKod1.isAssigned())
            {
                if (YedMasMuhRefKod1 != dal.YedMasMuhRefKod1)
                {
                    dal.YedMasMuhRefKod1 = this.YedMasMuhRefKod1;
                }
            }
            if (YedMasBA2.isAssigned())
            {
                if (YedMasBA2 != dal.YedMasBA2)
                {
                    dal.YedMasBA2 = this.YedMasBA2;
                }
            }
            if (YedMasMuhKodu2.isAssigned())
            {
                if (YedMasMuhKodu2 != dal.YedMasMuhKodu2)
                {
                    dal.YedMasMuhKodu2 = this.YedMasMuhKodu2;
                }
            }
            if (YedMasTutar2.HasValue)
            {
                if (YedMasTutar2.Value != dal.YedMasTutar2)
                {
                    dal.YedMasTutar2 = this.YedMasTutar2.Value;
                }
            }
            if (YedMasDovizTipi2.HasValue)
            {
                if (YedMasDovizTipi2.Value != dal.YedMasDovizTipi2)
                {
                    dal.YedMasDovizTipi2 = this.YedMasDovizTipi2.Value;
                }
            }
            if (YedMasDovizTutar2.HasValue)
            {
                if (YedMasDovizTutar2.Value != dal.YedMasDovizTutar2)
                {
                    dal.YedMasDovizTutar2 = this.YedMasDovizTutar2.Value;
                }
            }
            if (YedMasNetHesKodu2.isAssigned())
            {
                if (YedMasNetHesKodu2 != dal.YedMasNetHesKodu2)
                {
                    dal.YedMasNetHesKodu2 = this.YedMasNetHesKodu2;
                }
            }
            if (YedMasProjeKodu2.isAssigned())
            {
                if (YedMasProjeKodu2 != dal.YedMasProjeKodu2)
                {
                    dal.YedMasProjeKodu2 = this.YedMasProjeKodu2;
                }
            }
            if (YedMasMuhRefKod2.isAssigned())
            {
                if (YedMasMuhRefKod2 != dal.YedMasMuhRefKod2)
                {
                    dal.YedMasMuhRefKod2 = this.YedMasMuhRefKod2;
                }
            }
            // Yedek4 through Yedek10 are plain nullable copies without try/catch. Unlike the date
            // Yedek fields that follow, an exception while writing them propagates to the caller.
            if (Yedek4.HasValue)
            {
                if (Yedek4.Value != dal.Yedek4)
                {
                    dal.Yedek4 = this.Yedek4.Value;
                }
            }
            if (Yedek5.HasValue)
            {
                if (Yedek5.Value != dal.Yedek5)
                {
                    dal.Yedek5 = this.Yedek5.Value;
                }
            }
            if (Yedek6.HasValue)
            {
                if (Yedek6.Value != dal.Yedek6)
                {
                    dal.Yedek6 = this.Yedek6.Value;
                }
            }
            if (Yedek7.HasValue)
            {
                if (Yedek7.Value != dal.Yedek7)
                {
                    dal.Yedek7 = this.Yedek7.Value;
                }
            }
            if (Yedek8.HasValue)
            {
                if (Yedek8.Value != dal.Yedek8)
                {
                    dal.Yedek8 = this.Yedek8.Value;
                }
            }
            if (Yedek9.HasValue)
            {
                if (Yedek9.Value != dal.Yedek9)
                {
                    dal.Yedek9 = this.Yedek9.Value;
                }
            }
            if (Yedek10.HasValue)
            {
                if (Yedek10.Value != dal.Yedek10)
                {
                    dal.Yedek10 = this.Yedek10.Value;
                }
            }
            // YEDEK11 is spelled in upper case on both the model and dal. It is one of the four
            // Yedek date blocks: on failure the model's value becomes DateTime.MinValue and
            // dal.YEDEK11 is left as it was.
            if (YEDEK11.HasValue)
            {
                try
                {
                    if (YEDEK11.Value != dal.YEDEK11)
                    {
                        dal.YEDEK11 = this.YEDEK11.Value;
                    }
                }
                catch
                {
                    this.YEDEK11 = DateTime.MinValue;
                }
            }
            if (Yedek12.HasValue)
            {
                try
                {
                    if (Yedek12.Value != dal.Yedek12)
                    {
                        dal.Yedek12 = this.Yedek12.Value;
                    }
                }
                catch
                {
                    this.Yedek12 = DateTime.MinValue;
                }
            }
            if (Yedek13.HasValue)
            {
                try
                {
                    if (Yedek13.Value != dal.Yedek13)
                    {
                        dal.Yedek13 = this.Yedek13.Value;
                    }
                }
                catch
                {
                    this.Yedek13 = DateTime.MinValue;
                }
            }
            if (Yedek14.HasValue)
            {
                try
                {
                    if (Yedek14.Value != dal.Yedek14)
                    {
                        dal.Yedek14 = this.Yedek14.Value;
                    }
                }
                catch
                {
                    this.Yedek14 = DateTime.MinValue;
                }
            }
            if (Yedek15.isAssigned())
            {
                if (Yedek15 != dal.Yedek15)
                {
                    dal.Yedek15 = this.Yedek15;
                }
            }
            if (Yedek16.isAssigned())
            {
                if (Yedek16 != dal.Yedek16)
                {
                    dal.Yedek16 = this.Yedek16;
                }
            }
            if (MasrafTekCok.HasValue)
            {
                if (MasrafTekCok.Value != dal.MasrafTekCok)
                {
                    dal.MasrafTekCok = this.MasrafTekCok.Value;
                }
            }
            if (Kaynak.isAssigned())
            {
                if (Kaynak != dal.Kaynak)
                {
                    dal.Kaynak = this.Kaynak;
                }
            }
            if (LiborOran.HasValue)
            {
                if (LiborOran.Value != dal.LiborOran)
                {
                    dal.LiborOran = this.LiborOran.Value;
                }
            }
            if (SpreadOran.HasValue)
            {
                if (SpreadOran.Value != dal.SpreadOran)
                {
                    dal.SpreadOran = this.SpreadOran.Value;
                }
            }
            if (Ihracat.isAssigned())
            {
                if (Ihracat != dal.Ihracat)
                {
                    dal.Ihracat = this.Ihracat;
                }
            }
            // The installment fields Taksit, Donem, TaksitTutar, TaksitDovTutar, KalanTutar,
            // KalanDovTutar and HangiTaksit are not checked against each other. For example,
            // HangiTaksit 5 with Taksit 3 would both be written as given, since each block
            // compares only its own field with dal.
            if (Taksit.HasValue)
            {
                if (Taksit.Value != dal.Taksit)
                {
                    dal.Taksit = this.Taksit.Value;
                }
            }
            if (Donem.HasValue)
            {
                if (Donem.Value != dal.Donem)
                {
                    dal.Donem = this.Donem.Value;
                }
            }
            if (TaksitTutar.HasValue)
            {
                if (TaksitTutar.Value != dal.TaksitTutar)
                {
                    dal.TaksitTutar = this.TaksitTutar.Value;
                }
            }
            if (TaksitDovTutar.HasValue)
            {
                if (TaksitDovTutar.Value != dal.TaksitDovTutar)
                {
                    dal.TaksitDovTutar = this.TaksitDovTutar.Value;
                }
            }
            if (KalanTutar.HasValue)
            {
                if (KalanTutar.Value != dal.KalanTutar)
                {
                    dal.KalanTutar = this.KalanTutar.Value;
                }
            }
            if (KalanDovTutar.HasValue)
            {
                if (KalanDovTutar.Value != dal.KalanDovTutar)
                {
                    dal.KalanDovTutar = this.KalanDovTutar.Value;
                }
            }
            if (HangiTaksit.HasValue)
            {
                if (HangiTaksit.Value != dal.HangiTaksit)
                {
                    dal.HangiTaksit = this.HangiTaksit.Value;
                }
            }
            // BasitFaizKullan, OdePlan and FaizVergiDahil each use the isAssigned check. All
            // interest and installment amounts above have already been written by this point, so
            // these flags do not alter how those amounts were copied.
            if (BasitFaizKullan.isAssigned())
            {
                if (BasitFaizKullan != dal.BasitFaizKullan)
                {
                    dal.BasitFaizKullan = this.BasitFaizKullan;
                }
            }
            if (OdePlan.isAssigned())
            {
                if (OdePlan != dal.OdePlan)
                {
                    dal.OdePlan = this.OdePlan;
                }
            }
            if (FaizVergiDahil.isAssigned())
            {
                if (FaizVergiDahil != dal.FaizVergiDahil)
                {
                    dal.FaizVergiDahil = this.FaizVergiDahil;
                }
            }
            // The Ceza group has the same eight-member layout as the Vergi and YedMas groups and
            // adds CezaOrani at its end. CezaTutar and CezaOrani are written separately, and no
            // amount is computed from the rate here.
            if (CezaBA.isAssigned())
            {
                if (CezaBA != dal.CezaBA)
                {
                    dal.CezaBA = this.CezaBA;
                }
            }
            if (CezaMuhKodu.isAssigned())
            {
                if (CezaMuhKodu != dal.CezaMuhKodu)
                {
                    dal.CezaMuhKodu = this.CezaMuhKodu;
                }
            }
            if (CezaTutar.HasValue)
            {
                if (CezaTutar.Value != dal.CezaTutar)
                {
                    dal.CezaTutar = this.CezaTutar.Value;
                }
            }
            if (CezaDovizTipi.HasValue)
            {
                if (CezaDovizTipi.Value != dal.CezaDovizTipi)
                {
                    dal.CezaDovizTipi = this.CezaDovizTipi.Value;
                }
            }
            if (CezaDovizTutar.HasValue)
            {
                if (CezaDovizTutar.Value != dal.CezaDovizTutar)
                {
                    dal.CezaDovizTutar = this.CezaDovizTutar.Value;
                }
            }
            if (CezaNetHesKodu.isAssigned())
            {
                if (CezaNetHesKodu != dal.CezaNetHesKodu)
                {
                    dal.CezaNetHesKodu = this.CezaNetHesKodu;
                }
            }
            if (CezaProjeKodu.isAssigned())
            {
                if (CezaProjeKodu != dal.CezaProjeKodu)
                {
                    dal.CezaProjeKodu = this.CezaProjeKodu;
                }
            }
            if (CezaMuhRefKod.isAssigned())
            {
                if (CezaMuhRefKod != dal.CezaMuhRefKod)
                {
                    dal.CezaMuhRefKod = this.CezaMuhRefKod;
                }
            }
            if (CezaOrani.HasValue)
            {
                if (CezaOrani.Value != dal.CezaOrani)
                {
                    dal.CezaOrani = this.CezaOrani.Value;
                }
            }
            if (ErkenKapatilmis.isAssigned())
            {
                if (ErkenKapatilmis != dal.ErkenKapatilmis)
                {
                    dal.ErkenKapatilmis = this.ErkenKapatilmis;
                }
            }
            if (AraOdeme.isAssigned())
            {
                if (AraOdeme != dal.AraOdeme)
                {
                    dal.AraOdeme = this.AraOdeme;
                }
            }
            if (Kredi_No.isAssigned())
            {
                if (Kredi_No != dal.Kredi_No)
                {
                    dal.Kredi_No = this.Kredi_No;
                }
            }
            // The Stopaj group is the last in the method and has the same eight-member layout as
            // the YedMas groups. When the method returns normally, it has written a dal property
            // only where the model had that field set and different. Every other property was left
            // to the target as it stood.
            if (StopajBA.isAssigned())
            {
                if (StopajBA != dal.StopajBA)
                {
                    dal.StopajBA = this.StopajBA;
                }
            }
            if (StopajMuhKodu.isAssigned())
            {
                if (StopajMuhKodu != dal.StopajMuhKodu)
                {
                    dal.StopajMuhKodu = this.StopajMuhKodu;
                }
            }
            if (StopajTutar.HasValue)
            {
                if (StopajTutar.Value != dal.StopajTutar)
                {
                    dal.StopajTutar = this.StopajTutar.Value;
                }
            }
            if (StopajDovizTipi.HasValue)
            {
                if (StopajDovizTipi.Value != dal.StopajDovizTipi)
                {
                    dal.StopajDovizTipi = this.StopajDovizTipi.Value;
                }
            }
            if (StopajDovizTutar.HasValue)
            {
                if (StopajDovizTutar.Value != dal.StopajDovizTutar)
                {
                    dal.StopajDovizTutar = this.StopajDovizTutar.Value;
                }
            }
            if (StopajNetHesKodu.isAssigned())
            {
                if (StopajNetHesKodu != dal.StopajNetHesKodu)
                {
                    dal.StopajNetHesKodu = this.StopajNetHesKodu;
                }
            }
            if (StopajProjeKodu.isAssigned())
            {
                if (StopajProjeKodu != dal.StopajProjeKodu)
                {
                    dal.StopajProjeKodu = this.StopajProjeKodu;
                }
            }
            if (StopajMuhRefKod.isAssigned())
            {
                if (StopajMuhRefKod != dal.StopajMuhRefKod)
                {
                    dal.StopajMuhRefKod = this.StopajMuhRefKod;
                }
            }
        }

        #endregion
    }
}
