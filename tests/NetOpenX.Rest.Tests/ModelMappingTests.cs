/*
 * Checks how model objects fill themselves from a DataRow through ToJson and how ModelCommon
 * describes a model type. Row builds a one-row DataTable from alternating column names and values,
 * with each column typed by its value, so tests control both the names and the types the mapping
 * sees.
 */
using System;
using System.Data;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Model.NetOpenX;
using Newtonsoft.Json.Linq;
using Xunit;

namespace NetOpenX.Rest.Tests
{
    public class ModelMappingTests
    {
        /// <summary>
        /// Arguments alternate name and value; an odd count throws on the missing value, and a null
        /// value throws at GetType.
        /// </summary>
        private static DataRow Row(params object[] columnsAndValues)
        {
            var table = new DataTable();
            for (int i = 0; i < columnsAndValues.Length; i += 2)
                table.Columns.Add((string)columnsAndValues[i], columnsAndValues[i + 1].GetType());
            var row = table.NewRow();
            for (int i = 0; i < columnsAndValues.Length; i += 2)
                row[(string)columnsAndValues[i]] = columnsAndValues[i + 1];
            return row;
        }

        [Fact]
        public void DataRow_MapsByColumnAttribute_WithTypeConversion()
        {
            // Several values have types other than their properties, so mapping must convert them:
            // "3" becomes 3, "E" becomes true, and "2" and "A" become enum members.
            var row = Row("FATIRS_NO", "A000000000001", "CARI_KODU", "C1", "SUBE_KODU", "3",
                "BRUTTUTAR", 12.5m, "TARIH", new DateTime(2024, 5, 1), "KDV_DAHILMI", "E",
                "TIPI", "2", "FTIRSIP", "A");
            var header = new ItemSlipsHeader();
            header.ToJson(row);

            Assert.Equal("A000000000001", header.FATIRS_NO);
            // Column and property names differ here, as CARI_KODU does from CariKod, so the
            // mapping goes by the column each property names, not by the property's own name.
            Assert.Equal("C1", header.CariKod);
            Assert.Equal(3, header.Sube_Kodu);
            Assert.Equal(12.5, header.BRUTTUTAR);
            Assert.Equal(new DateTime(2024, 5, 1), header.Tarih);
            Assert.True(header.KDV_DAHILMI);
            Assert.Equal(JTFaturaTipi.ft_Acik, header.TIPI);
            Assert.Equal(JTFaturaTip.ftSSIrs, header.Tip);
            // Properties with no matching column stay null.
            Assert.Null(header.Aciklama);
            Assert.Null(header.GENELTOPLAM);
        }

        [Fact]
        public void DataRow_MissingColumnIsLeftUnset()
        {
            var arp = new ARPsPrimInfo();
            // SUBE_KODU is passed as the int 0, so a zero must be kept as zero and not treated as
            // unset.
            arp.ToJson(Row("CARI_KOD", "120.01", "CARI_ISIM", "Deneme A.S.", "SUBE_KODU", 0));

            Assert.Equal("120.01", arp.CARI_KOD);
            Assert.Equal("Deneme A.S.", arp.CARI_ISIM);
            Assert.Equal(0, arp.Sube_Kodu);
            Assert.Null(arp.CARI_IL);
            Assert.Null(arp.CARI_TEL);
        }

        [Fact]
        public void RestObjectDescription_DescribesTheModel()
        {
            // The description is turned into JSON to read its title and properties; model fields
            // must appear, while Kernel must be left out.
            var schema = JObject.FromObject(ModelCommon.GetRestObjectDescription(typeof(ARPsPrimInfo)));

            Assert.Equal("ARPsPrimInfo", (string)schema["title"]);
            var properties = (JObject)schema["properties"];
            Assert.NotNull(properties["CARI_KOD"]);
            Assert.NotNull(properties["Sube_Kodu"]);
            Assert.Null(properties["Kernel"]);
        }
    }
}
