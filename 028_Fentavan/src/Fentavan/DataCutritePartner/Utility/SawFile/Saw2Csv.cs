/*
 * Converts a saw file into a CSV part list. The input is read as GB2312 text and parsed by
 * SawDeserializer, then one row is written per part under a fixed header of 22 columns. Each row
 * takes the part's sizes, quantity, barcode, board name and grain, plus thickness and material
 * size from the board whose name matches the part's board name. A null or empty path returns
 * before anything is read or written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Fentavan.DataCutritePartner.Utility.SawFile
{
    public static class Saw2Csv
    {
        public static void Convert(string input, string output)
        {
            if (string.IsNullOrEmpty(input))
                return;

            if (string.IsNullOrEmpty(output))
                return;

            var sawDeserializer = new DataCutting.Utility.FileCore.SawFile.SawDeserializer(System.IO.File.ReadAllLines(input, Encoding.GetEncoding("GB2312")), null, null);
            var parts = sawDeserializer.SawFile.PartList;
            var lines = new List<string>();
            lines.Add("零件名称,代码,长度,宽度,厚度,数量,条码,材料名称,备注1,备注2,长切角度,长切余量,宽切角度,宽切余量,允许旋转(0/1),形状路径,材料长度,材料宽度,材料数量,纹路,材料厚度,材料编码");

            foreach (var part in parts)
            {
                // When several boards share a name, the first one in BoardList is used.
                var board = sawDeserializer.SawFile.BoardList.FirstOrDefault(a => a.BoardName == part.BoardName);

                var currentLine = new List<string>();
                // One field for each header column, in the header's order; a column that the saw
                // file does not give stays empty. The file's name has no column and is not written.
                currentLine.Add(part.PartName);
                currentLine.Add(string.Empty);
                // Part width fills 长度 and part height fills 宽度.
                currentLine.Add(part.PartWidth.ToString());
                currentLine.Add(part.PartHeight.ToString());
                currentLine.Add(board.BoardThiness.ToString());
                currentLine.Add(part.RequireQty.ToString());
                currentLine.Add(part.Barcode);
                currentLine.Add(part.BoardName);
                // 备注1 to 形状路径.
                currentLine.AddRange(Enumerable.Repeat(string.Empty, 8));
                // BoardWeight and BoardHeight fill 材料长度 and 材料宽度; 材料数量 after them stays empty.
                currentLine.Add(board.BoardWeight.ToString());
                currentLine.Add(board.BoardHeight.ToString());
                currentLine.Add(string.Empty);
                currentLine.Add(part.Grain);
                currentLine.Add(string.Empty);
                currentLine.Add(string.Empty);
                // Fields are joined as they are, with no quoting or escaping.
                lines.Add(string.Join(",", currentLine));
            }

            // Written with WriteAllLines' default UTF-8 encoding, not the GB2312 used for reading.
            System.IO.File.WriteAllLines(output, lines.ToArray());
        }
    }
}
