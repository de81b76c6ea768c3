using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using TOTK_SaveGame_Editor.Data;

namespace Example
{
    /// <summary>
    /// Prints the label that a table of Names gives an identifier: dotnet run --project example -- &lt;table&gt; &lt;identifier&gt;
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- <table> <identifier>");
                return 1;
            }
            FieldInfo field = typeof(Names).GetField(args[0], BindingFlags.Public | BindingFlags.Static);
            if (field == null)
            {
                Console.Error.WriteLine($"no table named {args[0]}");
                return 1;
            }
            object table = field.GetValue(null);
            string label = null;
            if (table is List<Item> items)
            {
                label = items.FirstOrDefault(item => item.Identifier == args[1])?.Label;
            }
            else if (table is Dictionary<string, string> colors)
            {
                colors.TryGetValue(args[1], out label);
            }
            if (label == null)
            {
                Console.Error.WriteLine($"{args[1]} not found in {args[0]}");
                return 1;
            }
            Console.WriteLine(label);
            return 0;
        }
    }
}
