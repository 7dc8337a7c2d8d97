/*
 * Holds one item record as a flat set of nullable numeric, integer and string properties, and
 * copies every value assigned to 56 of its string properties into the model's Fields collection
 * under a string key. The plain auto-properties keep their value only in the property. Each
 * wrapped property keeps its value twice: in a private backing field, which its getter returns,
 * and in Fields, which only its setter writes. To have a value recorded in Fields, a caller has to
 * assign it through the property setter, because writing the backing field alone leaves Fields
 * unchanged. The fifty sraf properties share one pattern, and each one's key is its property name
 * followed by "1".
 */
using NetOpenX.Rest.Core.Lib;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Model.NetOpenX.DocModelHelpers;

namespace NetOpenX.Rest.Model.NetOpenX
{
    [JXCLass("STSABIT", "Stok_Kodu")]
    public partial class ItemsPrimInfo : global::NetOpenX.Rest.Core.Interface.IModel
    {
        /// <summary>
        /// Non-nullable, so a new instance reports 0 until this is set. Like every auto-property
        /// here, it is never written to Fields.
        /// </summary>
        public int dbId { get; set; }


        /// <summary>
        /// Backing store that the smkod getter returns. It stays in step with the Fields entry only
        /// when values go through the setter below.
        /// </summary>
        private string smkodu;
        /// <summary>
        /// Exposes smkodu and mirrors each assignment into Fields. The same pattern repeats for
        /// every wrapped property further down.
        /// </summary>
        public string smkod
        {
            get
            {
                // Reads only the backing field. A value placed under "smkodu" in Fields by other
                // code is not seen through this getter.
                return smkodu;
            }
            set
            {
                // The backing field is assigned before Fields. If the Fields write throws, the
                // property has already taken the new value.
                this.smkodu = value;
                // The key is "smkodu", the backing field's name, not the property name smkod. Code
                // that reads Fields must use this exact key.
                this.Fields["smkodu"] = value;
            }
        }


        private string smisim1;
        public string smisim
        {
            get
            {
                return smisim1;
            }
            set
            {
                this.smisim1 = value;
                // The key for smisim is "smisim1", again the backing field's name rather than the
                // property's.
                this.Fields["smisim1"] = value;
            }
        }



        /// <summary>
        /// Nullable, so an unassigned value stays null instead of 0. A caller can therefore tell
        /// "not given" apart from an explicit zero.
        /// </summary>
        public int? sgrupkodu { get; set; }

        /// <summary>
        /// A string auto-property, so unlike smkod its value stays only here and is never copied
        /// into Fields.
        /// </summary>
        public string sbirimi { get; set; }


        public double? smiktar { get; set; }

        /// <summary>
        /// This and the other double? members hold binary floating point. For example, 0.1 + 0.2 is
        /// not exactly 0.3, so equality tests on these values can fail.
        /// </summary>
        public double? sfiyat { get; set; }














        /// <summary>
        /// Nullable double. null and 0.0 are distinct states, and arithmetic with a null operand
        /// gives null rather than 0.
        /// </summary>
        public double? smfiyat { get; set; }




        public double? sreyonstok { get; set; }

        public double? sreyonayrnot { get; set; }
        public double? sdepostok { get; set; }
        public double? smdepostok { get; set; }

        public int? skctlystatu { get; set; }

        /// <summary>
        /// A plain string auto-property, so it is not mirrored into Fields.
        /// </summary>
        public string skctlysebep { get; set; }
        public double? sminimmik { get; set; }


        public double? smaxsmik { get; set; }

        public double? sysayim { get; set; }

        public double? stop { get; set; }

        public int? sozelsayim { get; set; }

        /// <summary>
        /// A string auto-property like sbirimi and skctlysebep, kept outside Fields.
        /// </summary>
        public string scinsi { get; set; }

        public double? sagirlik { get; set; }

        public double? sayrnot { get; set; }

        public double? sdayanim { get; set; }

        public double? sdkkkul { get; set; }

        public double? sdkkosul { get; set; }

        public double? sdayaniklilikkosulu { get; set; }
        /// <summary>
        /// These three names are upper case, unlike their neighbours. C# member names are
        /// case-sensitive, so anything that refers to them by name must match this exact casing.
        /// </summary>
        public double? SPDAAGIRLIK { get; set; }
        public double? SPDAORAN { get; set; }
        public double? SDENGELIK { get; set; }
        public double? sdolar { get; set; }

        public double? ssonalis { get; set; }

        public double? sindkrm { get; set; }

        public double? sagmalz { get; set; }
        public double? sagmalzort { get; set; }
        public double? sorttop { get; set; }

        public double? sengfiyat { get; set; }

        /// <summary>
        /// Nullable int. Unassigned reads return null, and reading .Value on it then throws
        /// InvalidOperationException.
        /// </summary>
        public int? sresim { get; set; }

        public int? seanturkodu { get; set; }
        public int? seankatmsay { get; set; }
        public int? sopsyonkodu { get; set; }

        public int? skulkodu { get; set; }


        /// <summary>
        /// Backing field for skulkodu2. Its name is also the key used in Fields.
        /// </summary>
        private string skulkodu2u;
        public string skulkodu2
        {
            get
            {
                return skulkodu2u;
            }
            set
            {
                this.skulkodu2u = value;
                // The key is "skulkodu2u", with a trailing "u" that is not in the property name.
                this.Fields["skulkodu2u"] = value;
            }
        }


        private string skulkodu3u;
        public string skulkodu3
        {
            get
            {
                return skulkodu3u;
            }
            set
            {
                this.skulkodu3u = value;
                // skulkodu3 follows the same rule: the key "skulkodu3u" is the property name plus
                // "u".
                this.Fields["skulkodu3u"] = value;
            }
        }


        /// <summary>
        /// Backing field for smdvzkod. Here the suffix is "1", not "u".
        /// </summary>
        private string smdvzkod1;
        public string smdvzkod
        {
            get
            {
                return smdvzkod1;
            }
            set
            {
                this.smdvzkod1 = value;
                // The key "smdvzkod1" matches the backing field name, so the suffix has to be
                // looked up per property rather than assumed.
                this.Fields["smdvzkod1"] = value;
            }
        }


        public int? seksistok { get; set; }
        public int? sulnakodu { get; set; }
        public double? sdetay { get; set; }
        public double? svaryasyon { get; set; }
        /// <summary>
        /// A double?, unlike the string-typed sraf properties below. It is an auto-property and is
        /// never written to Fields.
        /// </summary>
        public double? srafno { get; set; }

        public int? sseritakip { get; set; }

        public int? sperakende { get; set; }

        public double? sbarmkat { get; set; }

        public int? skapatma { get; set; }

        public int? sdetaysayisi { get; set; }

        /// <summary>
        /// The only short-typed member. Its non-null values are limited to -32768 through 32767.
        /// </summary>
        public short? spzblkgoster { get; set; }


        /// <summary>
        /// Backing field for smovtarihi. The value is kept as text, not as a DateTime.
        /// </summary>
        private string smovtarihi1;
        public string smovtarihi
        {
            get
            {
                return smovtarihi1;
            }
            set
            {
                this.smovtarihi1 = value;
                // No parsing or checking happens here. Any string, including null or text that is
                // not a date, is stored and passed to Fields as given.
                this.Fields["smovtarihi1"] = value;
            }
        }



        /// <summary>
        /// An auto-property, so it stays outside Fields even though it sits between wrapped
        /// properties.
        /// </summary>
        public int? sstoktipkont { get; set; }


        /// <summary>
        /// This backing field ends in "u", but the Fields key below does not follow it.
        /// </summary>
        private string sraf1u;
        public string sraf1
        {
            get
            {
                return sraf1u;
            }
            set
            {
                this.sraf1u = value;
                // The key is "sraf11", the property name sraf1 plus "1". sraf11 writes "sraf111",
                // so the two keys never collide even though "sraf11" also looks like the next
                // property's name.
                this.Fields["sraf11"] = value;
            }
        }


        private string sraf2u;
        public string sraf2
        {
            get
            {
                return sraf2u;
            }
            set
            {
                this.sraf2u = value;
                // The key "sraf21" is sraf2 plus "1". sraf21 uses "sraf211", which keeps the keys
                // distinct.
                this.Fields["sraf21"] = value;
            }
        }


        private string sraf3u;
        public string sraf3
        {
            get
            {
                return sraf3u;
            }
            set
            {
                this.sraf3u = value;
                // The key "sraf31" again differs from the backing field name sraf3u.
                this.Fields["sraf31"] = value;
            }
        }


        private string sraf4u;
        public string sraf4
        {
            get
            {
                return sraf4u;
            }
            set
            {
                this.sraf4u = value;
                // The key "sraf41" is the last sraf key that differs from its backing field's
                // name.
                this.Fields["sraf41"] = value;
            }
        }


        /// <summary>
        /// From sraf5 onward, the backing field name and the Fields key are the same string: the
        /// property name plus "1".
        /// </summary>
        private string sraf51;
        public string sraf5
        {
            get
            {
                return sraf51;
            }
            set
            {
                this.sraf51 = value;
                // The key "sraf51" is the property name plus "1". sraf51 is not a property, so no
                // other key has this text.
                this.Fields["sraf51"] = value;
            }
        }


        private string sraf61;
        public string sraf6
        {
            get
            {
                return sraf61;
            }
            set
            {
                this.sraf61 = value;
                this.Fields["sraf61"] = value;
            }
        }


        private string sraf71;
        public string sraf7
        {
            get
            {
                return sraf71;
            }
            set
            {
                this.sraf71 = value;
                this.Fields["sraf71"] = value;
            }
        }


        private string sraf81;
        public string sraf8
        {
            get
            {
                return sraf81;
            }
            set
            {
                this.sraf81 = value;
                this.Fields["sraf81"] = value;
            }
        }


        private string sraf91;
        public string sraf9
        {
            get
            {
                return sraf91;
            }
            set
            {
                this.sraf91 = value;
                this.Fields["sraf91"] = value;
            }
        }


        private string sraf101;
        public string sraf10
        {
            get
            {
                return sraf101;
            }
            set
            {
                this.sraf101 = value;
                this.Fields["sraf101"] = value;
            }
        }


        private string sraf111;
        public string sraf11
        {
            get
            {
                return sraf111;
            }
            set
            {
                this.sraf111 = value;
                // The key is "sraf111", not "sraf11", which belongs to sraf1. A lookup written as
                // "sraf11" therefore returns sraf1's value.
                this.Fields["sraf111"] = value;
            }
        }


        private string sraf121;
        public string sraf12
        {
            get
            {
                return sraf121;
            }
            set
            {
                this.sraf121 = value;
                // Mirrors sraf12 under "sraf121", continuing the name-plus-"1" rule.
                this.Fields["sraf121"] = value;
            }
        }


        private string sraf131;
        public string sraf13
        {
            get
            {
                return sraf131;
            }
            set
            {
                this.sraf131 = value;
                this.Fields["sraf131"] = value;
            }
        }


        private string sraf141;
        public string sraf14
        {
            get
            {
                return sraf141;
            }
            set
            {
                this.sraf141 = value;
                this.Fields["sraf141"] = value;
            }
        }


        private string sraf151;
        public string sraf15
        {
            get
            {
                return sraf151;
            }
            set
            {
                this.sraf151 = value;
                this.Fields["sraf151"] = value;
            }
        }


        private string sraf161;
        public string sraf16
        {
            get
            {
                return sraf161;
            }
            set
            {
                this.sraf161 = value;
                // The keys stay unique because each one is a distinct property name with a single
                // "1" appended.
                this.Fields["sraf161"] = value;
            }
        }


        private string sraf171;
        public string sraf17
        {
            get
            {
                return sraf171;
            }
            set
            {
                this.sraf171 = value;
                this.Fields["sraf171"] = value;
            }
        }


        private string sraf181;
        public string sraf18
        {
            get
            {
                return sraf181;
            }
            set
            {
                this.sraf181 = value;
                this.Fields["sraf181"] = value;
            }
        }


        private string sraf191;
        public string sraf19
        {
            get
            {
                return sraf191;
            }
            set
            {
                this.sraf191 = value;
                this.Fields["sraf191"] = value;
            }
        }


        private string sraf201;
        public string sraf20
        {
            get
            {
                return sraf201;
            }
            set
            {
                this.sraf201 = value;
                // The key "sraf201" for sraf20 sits next to "sraf21" for sraf2. They are easy to
                // confuse, but they are separate entries.
                this.Fields["sraf201"] = value;
            }
        }


        private string sraf211;
        public string sraf21
        {
            get
            {
                return sraf211;
            }
            set
            {
                this.sraf211 = value;
                this.Fields["sraf211"] = value;
            }
        }


        private string sraf221;
        public string sraf22
        {
            get
            {
                return sraf221;
            }
            set
            {
                this.sraf221 = value;
                this.Fields["sraf221"] = value;
            }
        }


        private string sraf231;
        public string sraf23
        {
            get
            {
                return sraf231;
            }
            set
            {
                this.sraf231 = value;
                this.Fields["sraf231"] = value;
            }
        }


        private string sraf241;
        public string sraf24
        {
            get
            {
                return sraf241;
            }
            set
            {
                this.sraf241 = value;
                // As with the others, a null assignment is handed to Fields unchanged rather than
                // skipped.
                this.Fields["sraf241"] = value;
            }
        }


        private string sraf251;
        public string sraf25
        {
            get
            {
                return sraf251;
            }
            set
            {
                this.sraf251 = value;
                this.Fields["sraf251"] = value;
            }
        }


        private string sraf261;
        public string sraf26
        {
            get
            {
                return sraf261;
            }
            set
            {
                this.sraf261 = value;
                this.Fields["sraf261"] = value;
            }
        }


        private string sraf271;
        public string sraf27
        {
            get
            {
                return sraf271;
            }
            set
            {
                this.sraf271 = value;
                this.Fields["sraf271"] = value;
            }
        }


        private string sraf281;
        public string sraf28
        {
            get
            {
                return sraf281;
            }
            set
            {
                this.sraf281 = value;
                // Both steps run on every assignment, even when the value equals the current one.
                this.Fields["sraf281"] = value;
            }
        }


        private string sraf291;
        public string sraf29
        {
            get
            {
                return sraf291;
            }
            set
            {
                this.sraf291 = value;
                this.Fields["sraf291"] = value;
            }
        }


        private string sraf301;
        public string sraf30
        {
            get
            {
                return sraf301;
            }
            set
            {
                this.sraf301 = value;
                this.Fields["sraf301"] = value;
            }
        }


        private string sraf311;
        public string sraf31
        {
            get
            {
                return sraf311;
            }
            set
            {
                this.sraf311 = value;
                this.Fields["sraf311"] = value;
            }
        }


        private string sraf321;
        public string sraf32
        {
            get
            {
                return sraf321;
            }
            set
            {
                this.sraf321 = value;
                this.Fields["sraf321"] = value;
            }
        }


        private string sraf331;
        public string sraf33
        {
            get
            {
                return sraf331;
            }
            set
            {
                this.sraf331 = value;
                // Follows the same two-step setter: first the backing field, then Fields under
                // "sraf331".
                this.Fields["sraf331"] = value;
            }
        }


        private string sraf341;
        public string sraf34
        {
            get
            {
                return sraf341;
            }
            set
            {
                this.sraf341 = value;
                this.Fields["sraf341"] = value;
            }
        }


        private string sraf351;
        public string sraf35
        {
            get
            {
                return sraf351;
            }
            set
            {
                this.sraf351 = value;
                this.Fields["sraf351"] = value;
            }
        }


        private string sraf361;
        public string sraf36
        {
            get
            {
                return sraf361;
            }
            set
            {
                this.sraf361 = value;
                this.Fields["sraf361"] = value;
            }
        }


        private string sraf371;
        public string sraf37
        {
            get
            {
                return sraf371;
            }
            set
            {
                this.sraf371 = value;
                // The key "sraf371" is sraf37 plus "1".
                this.Fields["sraf371"] = value;
            }
        }


        private string sraf381;
        public string sraf38
        {
            get
            {
                return sraf381;
            }
            set
            {
                this.sraf381 = value;
                this.Fields["sraf381"] = value;
            }
        }


        private string sraf391;
        public string sraf39
        {
            get
            {
                return sraf391;
            }
            set
            {
                this.sraf391 = value;
                this.Fields["sraf391"] = value;
            }
        }


        private string sraf401;
        public string sraf40
        {
            get
            {
                return sraf401;
            }
            set
            {
                this.sraf401 = value;
                this.Fields["sraf401"] = value;
            }
        }


        private string sraf411;
        public string sraf41
        {
            get
            {
                return sraf411;
            }
            set
            {
                this.sraf411 = value;
                // The key "sraf411" is sraf41 plus "1".
                this.Fields["sraf411"] = value;
            }
        }


        private string sraf421;
        public string sraf42
        {
            get
            {
                return sraf421;
            }
            set
            {
                this.sraf421 = value;
                this.Fields["sraf421"] = value;
            }
        }


        private string sraf431;
        public string sraf43
        {
            get
            {
                return sraf431;
            }
            set
            {
                this.sraf431 = value;
                this.Fields["sraf431"] = value;
            }
        }


        private string sraf441;
        public string sraf44
        {
            get
            {
                return sraf441;
            }
            set
            {
                this.sraf441 = value;
                this.Fields["sraf441"] = value;
            }
        }


        private string sraf451;
        public string sraf45
        {
            get
            {
                return sraf451;
            }
            set
            {
                this.sraf451 = value;
                // The key "sraf451" follows the same rule, so the key can be derived from the
                // property name alone.
                this.Fields["sraf451"] = value;
            }
        }


        private string sraf461;
        public string sraf46
        {
            get
            {
                return sraf461;
            }
            set
            {
                this.sraf461 = value;
                this.Fields["sraf461"] = value;
            }
        }


        private string sraf471;
        public string sraf47
        {
            get
            {
                return sraf471;
            }
            set
            {
                this.sraf471 = value;
                this.Fields["sraf471"] = value;
            }
        }


        private string sraf481;
        public string sraf48
        {
            get
            {
                return sraf481;
            }
            set
            {
                this.sraf481 = value;
                this.Fields["sraf481"] = value;
            }
        }


        private string sraf491;
        public string sraf49
        {
            get
            {
                return sraf491;
            }
            set
            {
                this.sraf491 = value;
                // The key "sraf491" is sraf49 plus "1".
                this.Fields["sraf491"] = value;
            }
        }


        /// <summary>
        /// The last of the fifty sraf backing fields.
        /// </summary>
        private string sraf501;
        public string sraf50
        {
            get
            {
                return sraf501;
            }
            set
            {
                this.sraf501 = value;
                // Each sraf property is written out separately. A new one needs its own backing
                // field, property and key, following the name-plus-"1" rule to avoid clashing with
                // existing keys.
                this.Fields["sraf501"] = value;
            }
        }

    }

}
