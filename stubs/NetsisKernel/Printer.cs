// Stands in for the Netsis kernel's Basim (printing) object: each print writes a one-page PDF naming the
// document and its design to PDFPath; a bare file name (not a full path) becomes a new file in the temp folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using NetOpenX50;

namespace NetsisKernel
{
    public class Printer
    {
        public string PDFPath { get; set; } = "";
        public int PrinterIndex { get; set; }
        public string PrinterName { get; set; } = "";

        public bool FaturaBasimDizaynNo(TFaturaTip tip, string faturaNo, string cariKodu, int dizaynNo) => Print($"Fatura {tip} {faturaNo} {cariKodu}", dizaynNo);
        public void CekSenetBasimDizaynNo(TCekSenType tip, string belgeNo, int dizaynNo) => Print($"Cek/Senet {tip} {belgeNo}", dizaynNo);
        public void KasaBasim(Kasa kasa, int dizaynNo, TKasaBasimTipi tip) => Print($"Kasa {kasa?.KsMas_Kod} {tip}", dizaynNo);
        public void YevmiyeFisBasimDizaynNo(string fisno, int ayKodu, int dizaynNo) => Print($"Yevmiye Fisi {ayKodu} {fisno}", dizaynNo);
        public void DekontBasimDizaynNo(int dizaynNo, string seriNo, int dekontNo, string hazirlayan, string onaylayan, string kontrolEden) =>
            Print($"Dekont {seriNo} {dekontNo} {hazirlayan} {onaylayan} {kontrolEden}", dizaynNo);

        /// <summary>
        /// The design number is only written into the page text, and PrinterIndex and PrinterName
        /// are never read. So this stub lays out no design and sends nothing to a printer, unlike
        /// the kernel, which prints with the numbered design.
        /// </summary>
        bool Print(string title, int design)
        {
            if (string.IsNullOrWhiteSpace(PDFPath) || !Path.IsPathRooted(PDFPath))
                PDFPath = Path.Combine(Path.GetTempPath(), (PDFPath ?? "") + Guid.NewGuid().ToString("N") + ".pdf");
            var text = (string.Join(" ", title.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)) + " - dizayn " + design).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
            var content = "BT /F1 12 Tf 50 800 Td (" + text + ") Tj ET";
            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                "<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>"
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (var o in offsets) pdf.Append(o.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            File.WriteAllBytes(PDFPath, Encoding.GetEncoding("ISO-8859-1").GetBytes(pdf.ToString()));
            return true;
        }
    }
}
