/*
 * Packs nine word-list files into one string and writes it to words.txt. Each file's lines are
 * joined with commas, and the nine groups are joined with '#' in a fixed order: easy, medium, then
 * hard, each as tell, draw, then show. Main repeats the same read-and-join block for each file and
 * appends to one string, so a group's position is its only label. A reader that splits on '#' and
 * then on ',' gets the groups back in this order.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace WordsPacker
{
    class Program
    {
        static void Main(string[] args)
        {
            string packed = "", lastWord;
            List<string> list;
            // Paths are relative to the working directory, and a missing file throws before
            // anything is written. Last() throws on an empty file, so every list needs at least
            // one line.
            list = System.IO.File.ReadLines("easy_tell.txt").ToList();
            lastWord = list.Last();
            foreach (var line in list)
            {
                // Checking against the last line's text keeps the final word free of a trailing
                // comma, so lines a, b, c become "a,b,c".
                if (line == lastWord)
                    packed += line;
                else
                    packed += line + ",";
            }
            // The '#' goes between groups, so none follows the last group and nine groups give
            // eight separators.
            packed += "#";
            list = System.IO.File.ReadLines("easy_draw.txt").ToList();
            lastWord = list.Last();
            foreach (var line in list)
            {
                if (line == lastWord)
                    packed += line;
                else
                    packed += line + ",";
            }
            packed += "#";
            list = System.IO.File.ReadLines("easy_show.txt").ToList();
            lastWord = list.Last();
            foreach (var line in list)
            {
                if (line == lastWord)
                    packed += line;
                else
                    packed += line + ",";
            }
            packed += "#";
            list = System.IO.File.ReadLines("medium_tell.txt").ToList();
            lastWord = list.Last();
            foreach (var line in list)
            {
                if (line == lastWord)
                    packed += line;
                else
                    packed += line + ",";
            }
            packed += "#";
            list = System.IO.File.ReadLines("medium_draw.txt").ToList();
            lastWord = list.Last();
            foreach (var line in list)
            {
                if (line == lastWord)
                    packed += line;
                else
                    packed += line + ",";
            }
            packed += "#";
            list = System.IO.File.ReadLines("medium_show.txt").ToList();
            lastWord = list.Last();
            foreach (var line in list)
            {
                if (line == lastWord)
                    packed += line;
                else
                    packed += line + ",";
            }
            packed += "#";
            list = System.IO.File.ReadLines("hard_tell.txt").ToList();
            lastWord = list.Last();
            foreach (var line in list)
            {
                if (line == lastWord)
                    packed += line;
                else
                    packed += line + ",";
            }
            packed += "#";
            list = System.IO.File.ReadLines("hard_draw.txt").ToList();
            lastWord = list.Last();
            foreach (var line in list)
            {
                if (line == lastWord)
                    packed += line;
                else
                    packed += line + ",";
            }
            packed += "#";
            list = System.IO.File.ReadLines("hard_show.txt").ToList();
            lastWord = list.Last();
            foreach (var line in list)
            {
                if (line == lastWord)
                    packed += line;
                else
                    packed += line + ",";
            }
            // FileMode.Create replaces any existing words.txt, so each run writes the whole output
            // again.
            var file = File.Open("words.txt", FileMode.Create);
            // Encoding.UTF8 writes a byte-order mark before the packed text, and a reader of the
            // file must allow for it.
            using (var writer = new StreamWriter(file, Encoding.UTF8))
            {
                writer.Write(packed);
                writer.Flush();
                writer.Close();
            }
        }
    }
}
