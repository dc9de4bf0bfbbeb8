/*
 * Runs the frame's side of the driver as a console loop: it builds the parameter store on the
 * simulated transmitter, then the attribute computation on top of it, with the console as the
 * operator for DD method dialogs. Each input line is split into words, its name is matched against
 * the enum members, and the line is sent to get, set, start or list. A failing command only prints
 * its message. The loop ends on "quit" or at the end of input.
 */
using System;
using System.Globalization;
using CAttributeComputation = DeviceDriver.AttributeComputation.CAttributeComputation;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using Stubs;
using Types;

/// <summary>
/// Does the frame application's part: creates the driver on the simulated transmitter and lets
/// the user read and write parameters and start attributes (rules and DD methods) on the console,
/// where the DD methods' dialogs are answered too.
/// </summary>
static class Program
{
    const string Help =
        "list [filter]                          names of parameters and attributes that contain filter\n" +
        "get <parameter> [offline]              a parameter's value (online: from the device)\n" +
        "set <parameter> <value> [offline]      sets a value (online: writes it to the device)\n" +
        "start <attribute> [offline]            starts a rule or a DD method and shows the attribute\n" +
        "quit";

    static void Main()
    {
        CProducerConsumer parameters = new CProducerConsumer(new SimulatedTransmitter());
        CAttributeComputation driver = new CAttributeComputation(parameters, Console.In, Console.Out);
        parameters.Error += message => Console.WriteLine("Error: " + message);
        Console.WriteLine("Driver started on the simulated transmitter.\n" + Help);
        while (true)
        {
            Console.Write("> ");
            string line = Console.ReadLine();
            if (line == null || line.Trim() == "quit")
                return;
            string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // The mode comes from the whole line, so "set T 5 offline" gives Offline. Only
            // words[1] and words[2] are read, so the trailing "offline" word is never taken as a
            // value.
            eOnOfflineIdx idx = line.EndsWith(" offline") ? eOnOfflineIdx.Offline : eOnOfflineIdx.Online;
            eParamIdx param;
            eAttributeIdx attr;
            try
            {
                // A blank line splits into no words, and the continue goes straight back to the
                // prompt.
                if (words.Length == 0)
                    continue;
                if (words[0] == "list")
                    List(words.Length > 1 ? words[1] : "");
                else if (words.Length > 1 && words[0] == "get")
                {
                    if (Find(words[1], "idxParam_", out param))
                        Console.WriteLine(parameters.DevParameterGetValue(param, idx));
                }
                else if (words.Length > 2 && words[0] == "set")
                {
                    if (Find(words[1], "idxParam_", out param))
                        parameters.SetValue(param, idx, Value(words[2]), null);
                }
                else if (words.Length > 1 && words[0] == "start")
                {
                    if (Find(words[1], "attrIdx_", out attr))
                    {
                        // AttributeGetValue returns null for an attribute with no value object,
                        // such as a DD method, so "done" is printed instead.
                        driver.StartCompute(attr, idx);
                        Console.WriteLine(attr + " (" + idx + "): " + (driver.AttributeGetValue(attr, idx) ?? (object)"done"));
                    }
                }
                else
                    Console.WriteLine(Help);
            }
            catch (Exception e)
            {
                // Any exception thrown while running a command, such as a bad hex value, is
                // reported here, and the loop keeps going.
                Console.WriteLine(e.Message);
            }
        }
    }

    /// <summary>The member of the name, with or without its prefix; a mistyped name is said so.</summary>
    static bool Find<T>(string name, string prefix, out T member)
    {
        // The name is tried as typed first, then with the prefix added, so "X" also finds
        // "attrIdx_X". Enum.IsDefined is case-sensitive.
        foreach (string candidate in new[] { name, prefix + name })
            if (Enum.IsDefined(typeof(T), candidate))
            {
                member = (T)Enum.Parse(typeof(T), candidate);
                return true;
            }
        Console.WriteLine("No " + (prefix == "attrIdx_" ? "attribute" : "parameter") + " is named " + name + "; try list.");
        member = default(T);
        return false;
    }

    static object Value(string text)
    {
        double number;
        // Convert.ToUInt32 with base 16 accepts the "0x" prefix, so "0x1F" gives 31. "1.5" parses
        // as the double 1.5, and any other text stays a string.
        if (text.StartsWith("0x"))
            return Convert.ToUInt32(text, 16);
        return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? (object)number : text;
    }

    static void List(string filter)
    {
        // The match ignores case, and an empty filter matches every name because IndexOf returns 0
        // for it.
        foreach (Type names in new[] { typeof(eParamIdx), typeof(eAttributeIdx) })
            foreach (string name in Enum.GetNames(names))
                if (name.IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0)
                    Console.WriteLine(name);
    }
}
