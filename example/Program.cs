// An example of the UIHelper library against the stand-ins in stubs/: what a screen does when it opens.
using System;
using System.Collections.Generic;
using MelveTec;
using OxyHiveCommon;
using OxyHiveLink;
using SemiNet.UI;

class Program
{
    static void Main(string[] args)
    {
        Dictionary<string, string> unit1 = new Dictionary<string, string>();
        foreach (string arg in args)
        {
            string[] pair = arg.Split(new[] { '=' }, 2);
            unit1[pair[0]] = pair[1];
        }
        GS.Link.Units[1] = unit1;

        ConfigKey[] keys = (ConfigKey[])Enum.GetValues(typeof(ConfigKey));
        foreach (KeyValuePair<string, string> setting in UIHelper.GetConfig(keys).Result)
            Console.WriteLine(setting.Key + " = " + setting.Value);

        UITool.GetIoValue(1, 2).Value = 1;
        Console.WriteLine("I/O 2 = " + UIHelper.GetIoValue((IoDefine.IoNames)2).Value);
    }
}
