/*
 * Converts between the model's enums and the short string codes they are stored or sent as, and
 * maps JTFaturaTip values to pairs of table names. The GetValue overloads turn a nullable enum
 * into its code, and most of the string methods parse a code back into a nullable enum, returning
 * null for any string they do not list, null included. GetTableName and GetSubTableName group the
 * same JTFaturaTip members the same way, so their results pair up, e.g. SIPAMAS with SIPATRA. The
 * members are independent extension methods with no shared state, so they can be called in any
 * order.
 */
using NetOpenX.Rest.Model.Enums;

namespace NetOpenX.Rest.Model
{
    /// <summary>
    /// Static and non-generic, as C# requires of a class that declares extension methods; the
    /// members are called as if they were instance methods on a nullable enum or on a string, and
    /// none keeps anything between calls.
    /// </summary>
    public static class ModelExtentions
    {
        /// <summary>
        /// Maps the nine JTFaturaTipi members to the codes "0" to "8" in the order they are listed.
        /// C# does not apply the nullable wrapping conversion to an extension receiver, so a plain
        /// JTFaturaTipi value has to be cast to JTFaturaTipi? before this overload is found.
        /// JTFaturaTipiValue reads the same codes back, e.g. ft_Iade gives "4" and "4" gives
        /// ft_Iade.
        /// </summary>
        public static string GetValue(this JTFaturaTipi? _type)
        {
            switch (_type)
            {
                case JTFaturaTipi.ft_Bos:
                    return "0";
                case JTFaturaTipi.ft_Kapali:
                    return "1";
                case JTFaturaTipi.ft_Acik:
                    return "2";
                case JTFaturaTipi.ft_Muhtelif:
                    return "3";
                case JTFaturaTipi.ft_Iade:
                    return "4";
                case JTFaturaTipi.ft_ZIade:
                    return "5";
                case JTFaturaTipi.ft_Ihracat:
                    return "6";
                case JTFaturaTipi.ft_YurtIci:
                    return "7";
                case JTFaturaTipi.ft_YurtDisi:
                    return "8";
            }


            // Reached when the receiver is null or holds a number outside the nine named members;
            // it returns the ft_Bos code, so the output alone cannot tell those cases apart from
            // ft_Bos.
            return "0";
        }

        /// <summary>
        /// Maps JTFaturaTip members to single-character codes, digits first and then letters. The
        /// letters are not handed out in case order: ftSPSIrs and ftSPAIrs, the last two cases, get
        /// "E" and "F", while ftSatTalep and ftSatTeklif get "G" and "H". JTFaturaTipValue reads
        /// these codes back, e.g. ftAlTeklif gives "D" and "D" gives ftAlTeklif.
        /// </summary>
        public static string GetValue(this JTFaturaTip? _type)
        {
            switch (_type)
            {
                case JTFaturaTip.ftSFat:
                    return "1";
                case JTFaturaTip.ftAFat:
                    return "2";
                case JTFaturaTip.ftSIrs:
                    return "3";
                case JTFaturaTip.ftAIrs:
                    return "4";
                case JTFaturaTip.ftDepo:
                    return "8";
                case JTFaturaTip.ftLokalDepo:
                    return "8";
                case JTFaturaTip.ftASip:
                    return "7";
                case JTFaturaTip.ftSSip:
                    return "6";
                case JTFaturaTip.ftAmbarG:
                    return "9";
                case JTFaturaTip.ftAmbarC:
                    return "8";
                case JTFaturaTip.ftSSIrs:
                    return "A";
                case JTFaturaTip.ftSAIrs:
                    return "B";
                case JTFaturaTip.ftAlTalep:
                    return "C";
                case JTFaturaTip.ftAlTeklif:
                    return "D";
                case JTFaturaTip.ftSatTalep:
                    return "G";
                case JTFaturaTip.ftSatTeklif:
                    return "H";
                case JTFaturaTip.ftSPSIrs:
                    return "E";
                case JTFaturaTip.ftSPAIrs:
                    return "F";
            }


            // Null or an unnamed numeric value falls through to here and gets "1", the same code
            // as ftSFat.
            return "1";
        }

        /// <summary>
        /// Codes "0" to "3" for the four JTFaturaKirilim members. Unlike the two overloads above
        /// there is no default code: a null receiver or an unnamed value gives null, so a caller
        /// that builds text or a query from the result has to check for null first.
        /// </summary>
        public static string GetValue(this JTFaturaKirilim? type)
        {
            switch (type)
            {
                case JTFaturaKirilim.fkIrsNo:
                    return "0";
                case JTFaturaKirilim.fkCarikod:
                    return "1";
                case JTFaturaKirilim.fkTesCariKod:
                    return "2";
                case JTFaturaKirilim.fkKosulKod:
                    return "3";
            }

            // A null result, not an empty string; JTFaturaKirilimValue also returns null for null
            // input, so null passes through a round trip unchanged.
            return null;
        }

        /// <summary>
        /// Same shape as the JTFaturaKirilim overload: dkAlis to dkEffSatis become "0" to "3", and
        /// anything else, null included, becomes null. Example: dkSatis gives "1", and
        /// JTDovizKuruValue("1") gives dkSatis again.
        /// </summary>
        public static string GetValue(this JTDovizKuru? type)
        {
            switch (type)
            {
                case JTDovizKuru.dkAlis:
                    return "0";
                case JTDovizKuru.dkSatis:
                    return "1";
                case JTDovizKuru.dkEffAlis:
                    return "2";
                case JTDovizKuru.dkEffSatis:
                    return "3";
            }

            return null;
        }
        /// <summary>
        /// Uses letter codes instead of digits. wfdNone has a real code, "N", distinct from the
        /// null returned for a null receiver, so a stored "N" and a missing value stay
        /// distinguishable. JTIsAkisDurumValue accepts exactly these six letters.
        /// </summary>
        public static string GetValue(this JTIsAkisDurum? type)
        {
            switch (type)
            {
                case JTIsAkisDurum.wfdBeklemede:
                    return "B";
                case JTIsAkisDurum.wfdGecikmis:
                    return "G";
                case JTIsAkisDurum.wfdNone:
                    return "N";
                case JTIsAkisDurum.wfdOnaylanmis:
                    return "O";
                case JTIsAkisDurum.wfdRed:
                    return "R";
                case JTIsAkisDurum.wfdSilindi:
                    return "S";
            }

            return null;
        }
        /// <summary>
        /// Three letter codes, "I", "N" and "U", the same three that JTIsAkisDBOpTypeValue accepts;
        /// a null receiver gives null rather than the "N" of wfopNone.
        /// </summary>
        public static string GetValue(this JTIsAkisDBOpType? type)
        {
            switch (type)
            {
                case JTIsAkisDBOpType.wfopInsert:
                    return "I";
                case JTIsAkisDBOpType.wfopNone:
                    return "N";
                case JTIsAkisDBOpType.wfopUpdate:
                    return "U";
            }

            return null;
        }

        /// <summary>
        /// Inverse of the JTFaturaTipi GetValue overload. A string switch compares ordinally and
        /// case-sensitively with no trimming, so only the exact strings "0" to "8" match; "04", "
        /// 4" or "" give null. Being an extension method, it can be called on a null string without
        /// a NullReferenceException, and null goes to the default branch.
        /// </summary>
        public static JTFaturaTipi? JTFaturaTipiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTFaturaTipi.ft_Bos;
                case "1":
                    return JTFaturaTipi.ft_Kapali;
                case "2":
                    return JTFaturaTipi.ft_Acik;
                case "3":
                    return JTFaturaTipi.ft_Muhtelif;
                case "4":
                    return JTFaturaTipi.ft_Iade;
                case "5":
                    return JTFaturaTipi.ft_ZIade;
                case "6":
                    return JTFaturaTipi.ft_Ihracat;
                case "7":
                    return JTFaturaTipi.ft_YurtIci;
                case "8":
                    return JTFaturaTipi.ft_YurtDisi;
                // Returning null here differs from GetValue, which turns null into "0":
                // JTFaturaTipiValue(null) is null, and GetValue on that null gives "0".
                default:
                    return null;
            }
        }
        public static JTEBelgeTip? JTEBelgeTipValue(this string str)
        {
            return JTEBelgeTip.ebtArsiv;
        }
        /// <summary>
        /// Digit codes "0" to "3" for the four JTEBelgeKaynakTipi members; any other string, null
        /// included, gives null.
        /// </summary>
        public static JTEBelgeKaynakTipi? JTEBelgeKaynakTipiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTEBelgeKaynakTipi.eitIrs;
                case "1":
                    return JTEBelgeKaynakTipi.eitDAT;
                case "2":
                    return JTEBelgeKaynakTipi.eitAmbarC;
                case "3":
                    return JTEBelgeKaynakTipi.eitLokalDepo;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Reads back the codes written by the JTFaturaTip GetValue overload. Matching is exact, so
        /// lower-case "a" gives null while "A" gives ftSSIrs.
        /// </summary>
        public static JTFaturaTip? JTFaturaTipValue(this string str)
        {
            switch (str)
            {
                case "1":
                    return JTFaturaTip.ftSFat;
                case "2":
                    return JTFaturaTip.ftAFat;
                case "3":
                    return JTFaturaTip.ftSIrs;
                case "4":
                    return JTFaturaTip.ftAIrs;
                case "8":
                    return JTFaturaTip.ftDepo;
                case "7":
                    return JTFaturaTip.ftASip;
                case "6":
                    return JTFaturaTip.ftSSip;
                case "9":
                    return JTFaturaTip.ftAmbarG;
                case "A":
                    return JTFaturaTip.ftSSIrs;
                case "B":
                    return JTFaturaTip.ftSAIrs;
                case "C":
                    return JTFaturaTip.ftAlTalep;
                case "D":
                    return JTFaturaTip.ftAlTeklif;
                case "G":
                    return JTFaturaTip.ftSatTalep;
                case "H":
                    return JTFaturaTip.ftSatTeklif;
                case "E":
                    return JTFaturaTip.ftSPSIrs;
                case "F":
                    return JTFaturaTip.ftSPAIrs;
                // Null for unknown input, whereas GetValue turns null into "1":
                // JTFaturaTipValue("Z") is null, and GetValue on that null gives "1", the code of
                // ftSFat.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Inverse of GetValue for JTFaturaKirilim; together the two map null to null and "0" to
        /// "3" to fkIrsNo through fkKosulKod.
        /// </summary>
        public static JTFaturaKirilim? JTFaturaKirilimValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTFaturaKirilim.fkIrsNo;
                case "1":
                    return JTFaturaKirilim.fkCarikod;
                case "2":
                    return JTFaturaKirilim.fkTesCariKod;
                case "3":
                    return JTFaturaKirilim.fkKosulKod;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Inverse of GetValue for JTDovizKuru: "2" gives dkEffAlis, and "4" or null gives null.
        /// </summary>
        public static JTDovizKuru? JTDovizKuruValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTDovizKuru.dkAlis;
                case "1":
                    return JTDovizKuru.dkSatis;
                case "2":
                    return JTDovizKuru.dkEffAlis;
                case "3":
                    return JTDovizKuru.dkEffSatis;
                default:
                    return null;
            }
        }

     

       
        /// <summary>
        /// Picks the header table name for a JTFaturaTip: ftASip and ftSSip go to SIPAMAS,
        /// ftAlTalep, ftAlTeklif, ftSatTalep and ftSatTeklif go to TEKLIFMAS, and every other
        /// member goes to FATUIRS.
        /// </summary>
        public static string GetTableName(this JTFaturaTip? _type)
        {
            switch (_type)
            {
                case JTFaturaTip.ftSFat:
                    return "FATUIRS";
                case JTFaturaTip.ftAFat:
                    return "FATUIRS";
                case JTFaturaTip.ftSIrs:
                    return "FATUIRS";
                case JTFaturaTip.ftAIrs:
                    return "FATUIRS";
                case JTFaturaTip.ftDepo:
                    return "FATUIRS";
                case JTFaturaTip.ftLokalDepo:
                    return "FATUIRS";
                case JTFaturaTip.ftASip:
                    return "SIPAMAS";
                case JTFaturaTip.ftSSip:
                    return "SIPAMAS";
                case JTFaturaTip.ftAmbarG:
                    return "FATUIRS";
                case JTFaturaTip.ftAmbarC:
                    return "FATUIRS";
                case JTFaturaTip.ftSSIrs:
                    return "FATUIRS";
                case JTFaturaTip.ftSAIrs:
                    return "FATUIRS";
                case JTFaturaTip.ftAlTalep:
                    return "TEKLIFMAS";
                case JTFaturaTip.ftAlTeklif:
                    return "TEKLIFMAS";
                case JTFaturaTip.ftSatTalep:
                    return "TEKLIFMAS";
                case JTFaturaTip.ftSatTeklif:
                    return "TEKLIFMAS";
                case JTFaturaTip.ftSPSIrs:
                    return "FATUIRS";
                case JTFaturaTip.ftSPAIrs:
                    return "FATUIRS";
                // Catches null and any unnamed numeric value, and every branch returns a name, so
                // this method never returns null; an unknown type gets FATUIRS.
                default:
                    return "FATUIRS";
            }

        }
        /// <summary>
        /// Line table name for the same type, grouped exactly as in GetTableName: FATUIRS pairs
        /// with STHAR, SIPAMAS with SIPATRA and TEKLIFMAS with TEKLIFTRA. Example: ftSSip gives
        /// SIPAMAS there and SIPATRA here. Moving a member to another group in one method but not
        /// the other would pair a header table with a line table from a different group.
        /// </summary>
        public static string GetSubTableName(this JTFaturaTip? _type)
        {
            switch (_type)
            {
                case JTFaturaTip.ftSFat:
                    return "STHAR";
                case JTFaturaTip.ftAFat:
                    return "STHAR";
                case JTFaturaTip.ftSIrs:
                    return "STHAR";
                case JTFaturaTip.ftAIrs:
                    return "STHAR";
                case JTFaturaTip.ftDepo:
                    return "STHAR";
                case JTFaturaTip.ftLokalDepo:
                    return "STHAR";
                case JTFaturaTip.ftASip:
                    return "SIPATRA";
                case JTFaturaTip.ftSSip:
                    return "SIPATRA";
                case JTFaturaTip.ftAmbarG:
                    return "STHAR";
                case JTFaturaTip.ftAmbarC:
                    return "STHAR";
                case JTFaturaTip.ftSSIrs:
                    return "STHAR";
                case JTFaturaTip.ftSAIrs:
                    return "STHAR";
                case JTFaturaTip.ftAlTalep:
                    return "TEKLIFTRA";
                case JTFaturaTip.ftAlTeklif:
                    return "TEKLIFTRA";
                case JTFaturaTip.ftSatTalep:
                    return "TEKLIFTRA";
                case JTFaturaTip.ftSatTeklif:
                    return "TEKLIFTRA";
                case JTFaturaTip.ftSPSIrs:
                    return "STHAR";
                case JTFaturaTip.ftSPAIrs:
                    return "STHAR";
                // As in GetTableName, null and unnamed values fall back to the FATUIRS group, here
                // STHAR, so the pair stays matched.
                default:
                    return "STHAR";
            }

        }

        /// <summary>
        /// Letter codes for JTAmbarHarTur; there is no "E" case, so "E" gives null like any other
        /// unlisted string. The same letter means different things in different parsers ("B" is
        /// htDepolar here but wfdBeklemede in JTIsAkisDurumValue), so a code has to go to the
        /// parser for its own field.
        /// </summary>
        public static JTAmbarHarTur? JTAmbarHarTurValue(this string str)
        {
            switch (str)
            {
                case "B":
                    return JTAmbarHarTur.htDepolar;
                case "A":
                    return JTAmbarHarTur.htDevir;
                case "C":
                    return JTAmbarHarTur.htUretim;
                case "D":
                    return JTAmbarHarTur.htMuhtelif;
                case "F":
                    return JTAmbarHarTur.htKonsinye;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Letter codes for JTCikisYeri; "F" gives cySerbest, and lower-case "f" gives null because
        /// the match is exact.
        /// </summary>
        public static JTCikisYeri? JTCikisYeriValue(this string str)
        {
            switch (str)
            {
                case "M":
                    return JTCikisYeri.cyMasrafMer;
                case "S":
                    return JTCikisYeri.cyStokKod;
                case "A":
                    return JTCikisYeri.cyAnaMalGrp;
                case "G":
                    return JTCikisYeri.cyMalGrp;
                case "F":
                    return JTCikisYeri.cySerbest;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Two codes only: "0" gives fkitOran and "1" gives fkitTutar; anything else, "2" or null
        /// included, gives null.
        /// </summary>
        public static JTFatKalemIskTipi? JTFatKalemIskTipiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTFatKalemIskTipi.fkitOran;
                case "1":
                    return JTFatKalemIskTipi.fkitTutar;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The digits are not in case order: "0" is fudDovizFiyati, "1" is fudKur and "2" is
        /// fudFiyat, so reordering the cases must keep each digit with its member.
        /// </summary>
        public static JTFatUstDegissin? JTFatUstDegissinValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTFatUstDegissin.fudDovizFiyati;
                case "2":
                    return JTFatUstDegissin.fudFiyat;
                case "1":
                    return JTFatUstDegissin.fudKur;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The method name differs from the enum it returns, JTIntDorlevelAppEnv, so searching for
        /// the enum name will not find this parser. "0" gives intnaeWindows, "1" intnaeWEB and "2"
        /// intnaeConsole.
        /// </summary>
        public static JTIntDorlevelAppEnv? JTIntNetsisAppEnvValue(this string str)
        {
            switch (str)
            {
                case "2":
                    return JTIntDorlevelAppEnv.intnaeConsole;
                case "1":
                    return JTIntDorlevelAppEnv.intnaeWEB;
                case "0":
                    return JTIntDorlevelAppEnv.intnaeWindows;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns JTDorlevelAltSurum under a differently named method. "0" is naltNone, a real
        /// member, so a null result means the string was not one of "0" to "4".
        /// </summary>
        public static JTDorlevelAltSurum? JTNetsisAltSurumValue(this string str)
        {
            switch (str)
            {
                case "4":
                    return JTDorlevelAltSurum.naltGenMuh;
                case "3":
                    return JTDorlevelAltSurum.naltMuhPak;
                case "1":
                    return JTDorlevelAltSurum.naltDorlevelII;
                case "2":
                    return JTDorlevelAltSurum.naltDorlevelIII;
                case "0":
                    return JTDorlevelAltSurum.naltNone;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns JTDorlevelAnaSurum: "0" gives nasFusion, "1" nasFusionSt, "2" nasEntegre, "3"
        /// nasNetLite, and any other string null.
        /// </summary>
        public static JTDorlevelAnaSurum? JTNetsisAnaSurumValue(this string str)
        {
            switch (str)
            {
                case "2":
                    return JTDorlevelAnaSurum.nasEntegre;
                case "0":
                    return JTDorlevelAnaSurum.nasFusion;
                case "1":
                    return JTDorlevelAnaSurum.nasFusionSt;
                case "3":
                    return JTDorlevelAnaSurum.nasNetLite;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Codes "0" to "3" in case order: csMCEK, csMSEN, csBCEK, csBSEN.
        /// </summary>
        public static JTCekSenType? JTCekSenTypeValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTCekSenType.csMCEK;
                case "1":
                    return JTCekSenType.csMSEN;
                case "2":
                    return JTCekSenType.csBCEK;
                case "3":
                    return JTCekSenType.csBSEN;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Letter codes for JTFisType; "T" and "E" give ftTahsil and ftTediye, and no digit is
        /// accepted.
        /// </summary>
        public static JTFisType? JTFisTypeValue(this string str)
        {
            switch (str)
            {
                case "A":
                    return JTFisType.ftAcilisFisi;
                case "K":
                    return JTFisType.ftKapanisFisi;
                case "M":
                    return JTFisType.ftMahsup;
                case "T":
                    return JTFisType.ftTahsil;
                case "E":
                    return JTFisType.ftTediye;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Starts at "1", not "0": "1" gives fdtBorc, "2" gives fdtAlacak, and "0" gives null.
        /// </summary>
        public static JTFisAnaDetayType? JTFisAnaDetayTypeValue(this string str)
        {
            switch (str)
            {
                case "1":
                    return JTFisAnaDetayType.fdtBorc;
                case "2":
                    return JTFisAnaDetayType.fdtAlacak;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Inverse of the JTIsAkisDurum GetValue overload; each of its six letters comes back to
        /// the same member, e.g. "R" gives wfdRed and wfdRed gives "R".
        /// </summary>
        public static JTIsAkisDurum? JTIsAkisDurumValue(this string str)
        {
            switch (str)
            {
                case "S":
                    return JTIsAkisDurum.wfdSilindi;
                case "B":
                    return JTIsAkisDurum.wfdBeklemede;
                case "O":
                    return JTIsAkisDurum.wfdOnaylanmis;
                case "G":
                    return JTIsAkisDurum.wfdGecikmis;
                case "N":
                    return JTIsAkisDurum.wfdNone;
                case "R":
                    return JTIsAkisDurum.wfdRed;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Inverse of the JTIsAkisDBOpType GetValue overload over "U", "I" and "N"; "u" or null
        /// gives null.
        /// </summary>
        public static JTIsAkisDBOpType? JTIsAkisDBOpTypeValue(this string str)
        {
            switch (str)
            {
                case "U":
                    return JTIsAkisDBOpType.wfopUpdate;
                case "I":
                    return JTIsAkisDBOpType.wfopInsert;
                case "N":
                    return JTIsAkisDBOpType.wfopNone;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Here "0" gives ditYerlestirme and "1" ditToplama, the reverse of the order the cases are
        /// written in.
        /// </summary>
        public static JTDepoIslemTipi? JTDepoIslemTipiValue(this string str)
        {
            switch (str)
            {
                case "1":
                    return JTDepoIslemTipi.ditToplama;
                case "0":
                    return JTDepoIslemTipi.ditYerlestirme;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Only "B" and "D" are accepted; "B" gives dhtNormal and "D" dhtDuzeltme.
        /// </summary>
        public static JTDepoHareketTipi? JTDepoHareketTipiValue(this string str)
        {
            switch (str)
            {
                case "D":
                    return JTDepoHareketTipi.dhtDuzeltme;
                case "B":
                    return JTDepoHareketTipi.dhtNormal;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Digit codes with wfproNone last: "0" wfproInsert, "1" wfproOnay, "2" wfproRed, "3"
        /// wfproNone. JTIsAkisDBOpTypeValue uses letters, so "0" passed there gives null.
        /// </summary>
        public static JTIsAkisIslemType? JTIsAkisIslemTypeValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTIsAkisIslemType.wfproInsert;
                case "3":
                    return JTIsAkisIslemType.wfproNone;
                case "2":
                    return JTIsAkisIslemType.wfproRed;
                case "1":
                    return JTIsAkisIslemType.wfproOnay;
                default:
                    return null;
            }
        }

        /// <summary>
        /// btHicBiri is "0", a real member; null comes back only for strings outside "0" to "2".
        /// </summary>
        public static JTBelgeTipi? JTBelgeTipiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTBelgeTipi.btHicBiri;
                case "1":
                    return JTBelgeTipi.btIsEmri;
                case "2":
                    return JTBelgeTipi.btSiparis;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Same three digits as JTBelgeTipiValue but a different enum; "2" gives doIsEmriDepo.
        /// </summary>
        public static JTDepoOnceligi? JTDepoOnceligiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTDepoOnceligi.doHicBiri;
                case "1":
                    return JTDepoOnceligi.doStokDepo;
                case "2":
                    return JTDepoOnceligi.doIsEmriDepo;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Two letters: "G" gives gcGiris and "C" gives gcCikis.
        /// </summary>
        public static JTGirisCikis? JTGirisCikisValue(this string str)
        {
            switch (str)
            {
                case "G":
                    return JTGirisCikis.gcGiris;
                case "C":
                    return JTGirisCikis.gcCikis;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Codes are zero-based: "0" gives Olcu_Br1 and "2" gives Olcu_Br3, so each digit is one
        /// less than the number in the member name.
        /// </summary>
        public static JTOlcuBr? JTOlcuBrValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTOlcuBr.Olcu_Br1;
                case "1":
                    return JTOlcuBr.Olcu_Br2;
                case "2":
                    return JTOlcuBr.Olcu_Br3;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Four letters; "Y" gives uskYeni and "T" gives uskIptalEdildi.
        /// </summary>
        public static JTUskDurumu? JTUskDurumuValue(this string str)
        {
            switch (str)
            {
                case "Y":
                    return JTUskDurumu.uskYeni;
                case "B":
                    return JTUskDurumu.uskBasladi;
                case "D":
                    return JTUskDurumu.uskDurduruldu;
                case "T":
                    return JTUskDurumu.uskIptalEdildi;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Letters for JTRezervasyonDurumu; "A" gives rdYayimlandi and "B" gives
        /// rdMalzemeAmbarinaRezerve, so the letter is not always the member's initial.
        /// </summary>
        public static JTRezervasyonDurumu? JTRezervasyonDurumuValue(this string str)
        {
            switch (str)
            {
                case "Y":
                    return JTRezervasyonDurumu.rdYeni;
                case "M":
                    return JTRezervasyonDurumu.rdMamulAmbarinaRezerve;
                case "B":
                    return JTRezervasyonDurumu.rdMalzemeAmbarinaRezerve;
                case "U":
                    return JTRezervasyonDurumu.rdUretimHattinaRezerve;
                case "A":
                    return JTRezervasyonDurumu.rdYayimlandi;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Five digit codes, "0" dponHicbiri through "4" dponUretDepo; its first three follow the
        /// same order as the three members of JTDepoOnceligiValue.
        /// </summary>
        public static JTUAKDepoOncelik? JTUAKDepoOncelikValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTUAKDepoOncelik.dponHicbiri;
                case "1":
                    return JTUAKDepoOncelik.dponStokDepo;
                case "2":
                    return JTUAKDepoOncelik.dponIsEmriDepo;
                case "3":
                    return JTUAKDepoOncelik.dponUAKDepo;
                case "4":
                    return JTUAKDepoOncelik.dponUretDepo;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Zero-based like JTOlcuBrValue: "1" gives mobOlcuBirimi2.
        /// </summary>
        public static JTMamulOlcuBirimi? JTMamulOlcuBirimiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTMamulOlcuBirimi.mobOlcuBirimi1;
                case "1":
                    return JTMamulOlcuBirimi.mobOlcuBirimi2;
                case "2":
                    return JTMamulOlcuBirimi.mobOlcuBirimi3;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" gives bkVerilenDepo and "1" bkTumDepolar; other strings give null.
        /// </summary>
        public static JTBakiye? JTBakiyeValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTBakiye.bkVerilenDepo;
                case "1":
                    return JTBakiye.bkTumDepolar;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" gives hkAtla and "1" hkIslemiDurdur; a null result tells the caller no policy was
        /// read.
        /// </summary>
        public static JTHataliKayitPolitikasi? JTHataliKayitPolitikasiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTHataliKayitPolitikasi.hkAtla;
                case "1":
                    return JTHataliKayitPolitikasi.hkIslemiDurdur;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Five digits, "0" usdHicbiri to "4" usdOnemsizHata, in case order.
        /// </summary>
        public static JTUskSonucDurum? JTUskSonucDurumValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTUskSonucDurum.usdHicbiri;
                case "1":
                    return JTUskSonucDurum.usdOnceHata;
                case "2":
                    return JTUskSonucDurum.usdUretim;
                case "3":
                    return JTUskSonucDurum.usdUretimHata;
                case "4":
                    return JTUskSonucDurum.usdOnemsizHata;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" shtBilgi through "3" shtStokCikisi, in case order.
        /// </summary>
        public static JTBkmEmriIslemStoguHareketTipi? JTBkmEmriIslemStoguHareketTipiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTBkmEmriIslemStoguHareketTipi.shtBilgi;
                case "1":
                    return JTBkmEmriIslemStoguHareketTipi.shtHizmetKaydi;
                case "2":
                    return JTBkmEmriIslemStoguHareketTipi.shtUretimSarf;
                case "3":
                    return JTBkmEmriIslemStoguHareketTipi.shtStokCikisi;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The widest digit range here: nine codes, "0" bertNone to "8" bertOtonomBakim; a
        /// two-digit string such as "10" gives null.
        /// </summary>
        public static JTBkmEmriRefTip? JTBkmEmriRefTipValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTBkmEmriRefTip.bertNone;
                case "1":
                    return JTBkmEmriRefTip.bertSablon;
                case "2":
                    return JTBkmEmriRefTip.bertPlan;
                case "3":
                    return JTBkmEmriRefTip.bertBakimKayit;
                case "4":
                    return JTBkmEmriRefTip.bertUretimAkis;
                case "5":
                    return JTBkmEmriRefTip.bertSozlesme;
                case "6":
                    return JTBkmEmriRefTip.bertBakimEmir;
                case "7":
                    return JTBkmEmriRefTip.bertBakimTalep;
                case "8":
                    return JTBkmEmriRefTip.bertOtonomBakim;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" gives bekDuzelticiOnleyici and "2" gives bekOnleyici; these are separate members.
        /// </summary>
        public static JTBkmEmriKategorisi? JTBkmEmriKategorisiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTBkmEmriKategorisi.bekDuzelticiOnleyici;
                case "1":
                    return JTBkmEmriKategorisi.bekAriza;
                case "2":
                    return JTBkmEmriKategorisi.bekOnleyici;
                case "3":
                    return JTBkmEmriKategorisi.bekIyilestirme;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" gives bedrmKapandi, "1" bedrmIlkEmir and "2" bedrmDevamEdiyor.
        /// </summary>
        public static JTBkmEmriDurumu? JTBkmEmriDurumuValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTBkmEmriDurumu.bedrmKapandi;
                case "1":
                    return JTBkmEmriDurumu.bedrmIlkEmir;
                case "2":
                    return JTBkmEmriDurumu.bedrmDevamEdiyor;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" gives mtMakine and "1" mtKaynak.
        /// </summary>
        public static JTBkmEmriMakTip? JTBkmEmriMakTipValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTBkmEmriMakTip.mtMakine;
                case "1":
                    return JTBkmEmriMakTip.mtKaynak;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" gives idAcik and "1" idKapali.
        /// </summary>
        public static JTBkmEmriIslemDurumu? JTBkmEmriIslemDurumuValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTBkmEmriIslemDurumu.idAcik;
                case "1":
                    return JTBkmEmriIslemDurumu.idKapali;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Letters "H" and "O", the same two that JTAlternatifPolitikalarValue uses for its first
        /// two cases.
        /// </summary>
        public static JTAltPolitikaMrp? JTAltPolitikaMrpValue(this string str)
        {
            switch (str)
            {
                case "H":
                    return JTAltPolitikaMrp.apmHicbiri;
                case "O":
                    return JTAltPolitikaMrp.apmOranlar;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Five letters; "C" gives apOncelikler, "B" aponcelikSirasiStokBakiyesi and "Y"
        /// apOncelikSirasiYuzdeYuz.
        /// </summary>
        public static JTAlternatifPolitikalar? JTAlternatifPolitikalarValue(this string str)
        {
            switch (str)
            {
                case "H":
                    return JTAlternatifPolitikalar.apHicbiri;
                case "O":
                    return JTAlternatifPolitikalar.apOranlar;
                case "C":
                    return JTAlternatifPolitikalar.apOncelikler;
                case "B":
                    return JTAlternatifPolitikalar.aponcelikSirasiStokBakiyesi;
                case "Y":
                    return JTAlternatifPolitikalar.apOncelikSirasiYuzdeYuz;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Seven digits, "0" btipHicbiri to "6" btipUsk.
        /// </summary>
        public static JTKKBelgeTipi? JTKKBelgeTipiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTKKBelgeTipi.btipHicbiri;
                case "1":
                    return JTKKBelgeTipi.btipAlisIrsaliyesi;
                case "2":
                    return JTKKBelgeTipi.btipMustahsil;
                case "3":
                    return JTKKBelgeTipi.btipDat;
                case "4":
                    return JTKKBelgeTipi.btipAmbarGirisFisi;
                case "5":
                    return JTKKBelgeTipi.btipIsEmri;
                case "6":
                    return JTKKBelgeTipi.btipUsk;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Letters, with "H" as the drHicbiri member; "S" gives drSartliKabul.
        /// </summary>
        public static JTKabulRedDurumu? JTKabulRedDurumuValue(this string str)
        {
            switch (str)
            {
                case "H":
                    return JTKabulRedDurumu.drHicbiri;
                case "K":
                    return JTKabulRedDurumu.drKabul;
                case "R":
                    return JTKabulRedDurumu.drRed;
                case "S":
                    return JTKabulRedDurumu.drSartliKabul;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" smNone to "5" smGEKAPStok; "6" or null gives null.
        /// </summary>
        public static JTStokMevzuatTipi? JTStokMevzuatTipiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTStokMevzuatTipi.smNone;
                case "1":
                    return JTStokMevzuatTipi.smBinekAlimGider;
                case "2":
                    return JTStokMevzuatTipi.smBinekAlimMaliyet;
                case "3":
                    return JTStokMevzuatTipi.smBinekKira;
                case "4":
                    return JTStokMevzuatTipi.smBinekMasraf;
                case "5":
                    return JTStokMevzuatTipi.smGEKAPStok;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" hftHalBos to "3" hftIrsaliye.
        /// </summary>
        public static JTHalFatTipi? JTHalFatTipiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTHalFatTipi.hftHalBos;
                case "1":
                    return JTHalFatTipi.hftHalKomisyon;
                case "2":
                    return JTHalFatTipi.hftSatici;
                case "3":
                    return JTHalFatTipi.hftIrsaliye;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" pkIstasyon to "3" pkGenel, in case order, with the same exact-match, null-on-unknown
        /// rule as the parsers above.
        /// </summary>
        public static JTProsesKontrolTanimTipi? JTProsesKontrolTanimTipiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTProsesKontrolTanimTipi.pkIstasyon;
                case "1":
                    return JTProsesKontrolTanimTipi.pkMakine;
                case "2":
                    return JTProsesKontrolTanimTipi.pkKaynak;
                case "3":
                    return JTProsesKontrolTanimTipi.pkGenel;
                default:
                    return null;
            }
        }
    }

}
