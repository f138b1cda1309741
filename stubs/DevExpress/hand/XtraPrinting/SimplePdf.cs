// Stand-in for the DevExpress printing engine (XtraPrinting, commercial, not served): writes a plain PDF table of
// text lines in a monospaced TrueType font (DejaVu Sans Mono, embedded, so Cyrillic shows), landscape A4.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace DevExpress.XtraPrinting
{
    internal static class SimplePdf
    {
        const int FontSize = 8, LineHeight = 11, Left = 30, Top = 565, LinesPerPage = 48, MaxCell = 30;

        static readonly string[] FontPaths =
        {
            "/usr/share/fonts/truetype/dejavu/DejaVuSansMono.ttf",
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "consola.ttf"),
        };

        /// <summary>Writes the rows (the first is the header) as aligned columns.</summary>
        internal static void WriteTable(string filePath, IList<string[]> rows)
        {
            var fontPath = FontPaths.FirstOrDefault(File.Exists) ?? throw new FileNotFoundException("Няма моноширинен шрифт за PDF", FontPaths[0]);
            var font = File.ReadAllBytes(fontPath);
            var cmap = new TrueTypeCmap(font);

            int cols = rows.Count == 0 ? 0 : rows.Max(r => r.Length);
            var widths = Enumerable.Range(0, cols).Select(c => rows.Max(r => c < r.Length ? Math.Min(MaxCell, (r[c] ?? "").Length) : 0)).ToArray();
            var lines = rows.Select(r => string.Join("  ", Enumerable.Range(0, cols).Select(c =>
            {
                var text = c < r.Length ? (r[c] ?? "") : "";
                if (text.Length > MaxCell) text = text.Substring(0, MaxCell);
                return text.PadRight(widths[c]);
            })).TrimEnd()).ToList();
            if (lines.Count == 0) lines.Add("");

            var pages = new List<List<string>>();
            for (int i = 0; i < lines.Count; i += LinesPerPage) pages.Add(lines.Skip(i).Take(LinesPerPage).ToList());

            var objects = new List<byte[]>();
            int pageCount = pages.Count;
            // 1 catalog, 2 pages, 3 font, 4 cid font, 5 descriptor, 6 font file, then page + content per page
            objects.Add(Ascii("<< /Type /Catalog /Pages 2 0 R >>"));
            objects.Add(Ascii("<< /Type /Pages /Count " + pageCount + " /Kids [" + string.Join(" ", Enumerable.Range(0, pageCount).Select(p => (7 + 2 * p) + " 0 R")) + "] >>"));
            objects.Add(Ascii("<< /Type /Font /Subtype /Type0 /BaseFont /DejaVuSansMono /Encoding /Identity-H /DescendantFonts [4 0 R] >>"));
            objects.Add(Ascii("<< /Type /Font /Subtype /CIDFontType2 /BaseFont /DejaVuSansMono /CIDSystemInfo << /Registry (Adobe) /Ordering (Identity) /Supplement 0 >> /FontDescriptor 5 0 R /DW " + cmap.Advance + " /CIDToGIDMap /Identity >>"));
            objects.Add(Ascii("<< /Type /FontDescriptor /FontName /DejaVuSansMono /Flags 33 /FontBBox [-558 -375 718 1042] /ItalicAngle 0 /Ascent 928 /Descent -236 /CapHeight 729 /StemV 80 /FontFile2 6 0 R >>"));
            objects.Add(Stream("/Length1 " + font.Length, font));
            foreach (var page in pages)
            {
                int content = objects.Count + 2;
                objects.Add(Ascii("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 842 595] /Resources << /Font << /F1 3 0 R >> >> /Contents " + content + " 0 R >>"));
                var sb = new StringBuilder("BT /F1 " + FontSize + " Tf " + LineHeight + " TL " + Left + " " + Top + " Td\n");
                foreach (var line in page) sb.Append('<').Append(string.Concat(line.Select(ch => cmap.Glyph(ch).ToString("X4")))).Append("> Tj T*\n");
                sb.Append("ET");
                objects.Add(Stream("", Encoding.ASCII.GetBytes(sb.ToString())));
            }

            using (var output = File.Create(filePath))
            {
                var offsets = new List<long>();
                Write(output, Encoding.ASCII.GetBytes("%PDF-1.4\n"));
                for (int i = 0; i < objects.Count; i++)
                {
                    offsets.Add(output.Position);
                    Write(output, Ascii((i + 1) + " 0 obj\n"));
                    Write(output, objects[i]);
                    Write(output, Ascii("\nendobj\n"));
                }
                long xref = output.Position;
                var sb = new StringBuilder("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
                foreach (var o in offsets) sb.Append(o.ToString("D10")).Append(" 00000 n \n");
                sb.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                Write(output, Ascii(sb.ToString()));
            }
        }

        static byte[] Ascii(string s) => Encoding.ASCII.GetBytes(s);

        static byte[] Stream(string dict, byte[] data)
        {
            var ms = new MemoryStream();
            Write(ms, Ascii("<< /Length " + data.Length + (dict.Length > 0 ? " " + dict : "") + " >>\nstream\n"));
            Write(ms, data);
            Write(ms, Ascii("\nendstream"));
            return ms.ToArray();
        }

        static void Write(Stream s, byte[] b) => s.Write(b, 0, b.Length);

        /// <summary>Unicode to glyph lookup (cmap format 4) and the advance of a monospaced font.</summary>
        sealed class TrueTypeCmap
        {
            readonly byte[] f;
            readonly int sub;
            internal readonly int Advance;

            internal TrueTypeCmap(byte[] font)
            {
                f = font;
                int cmap = Table("cmap"), n = U16(cmap + 2);
                for (int i = 0; i < n; i++)
                {
                    int rec = cmap + 4 + 8 * i;
                    if (U16(rec) == 3 && U16(rec + 2) == 1) sub = cmap + (int)U32(rec + 4);
                }
                if (sub == 0 || U16(sub) != 4) throw new InvalidDataException("Шрифтът няма Unicode таблица");
                int unitsPerEm = U16(Table("head") + 18);
                int metrics = U16(Table("hhea") + 34);
                int gid = Math.Min(Glyph('M'), metrics - 1);
                Advance = U16(Table("hmtx") + 4 * gid) * 1000 / unitsPerEm;
            }

            internal int Glyph(char c)
            {
                int segX2 = U16(sub + 6), ends = sub + 14, starts = ends + segX2 + 2, deltas = starts + segX2, ranges = deltas + segX2;
                for (int i = 0; i < segX2; i += 2)
                {
                    if (U16(ends + i) < c) continue;
                    int start = U16(starts + i);
                    if (start > c) return 0;
                    int delta = U16(deltas + i), range = U16(ranges + i);
                    if (range == 0) return (c + delta) & 0xFFFF;
                    int g = U16(ranges + i + range + 2 * (c - start));
                    return g == 0 ? 0 : (g + delta) & 0xFFFF;
                }
                return 0;
            }

            int Table(string tag)
            {
                int n = U16(4);
                for (int i = 0; i < n; i++)
                {
                    int rec = 12 + 16 * i;
                    if (Encoding.ASCII.GetString(f, rec, 4) == tag) return (int)U32(rec + 8);
                }
                throw new InvalidDataException("Шрифтът няма таблица " + tag);
            }

            int U16(int at) => (f[at] << 8) | f[at + 1];
            uint U32(int at) => (uint)((f[at] << 24) | (f[at + 1] << 16) | (f[at + 2] << 8) | f[at + 3]);
        }
    }
}
