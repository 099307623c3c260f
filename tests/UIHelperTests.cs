/*
 * Checks UIHelper against the in-memory link and the shared point table: a config request should
 * yield only the keys unit 1 holds, and both enum lookups should return UITool's point for unit 1
 * at the same index.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MelveTec;
using OxyHiveCommon;
using OxyHiveLink;
using SemiNet.UI;
using Xunit;

public class UIHelperTests
{
    [Fact]
    public async Task GetConfigAnswersTheHeldKeys()
    {
        GS.Link.Units[1] = new Dictionary<string, string> { { "TubeName", "T1" }, { "MFCNAME1", "N2" } };
        // TubeName is asked for twice and ZoneName1 is not held, so only two entries are expected.
        Dictionary<string, string> values = await UIHelper.GetConfig(new[] { ConfigKey.TubeName, ConfigKey.MFCNAME1, ConfigKey.TubeName, ConfigKey.ZoneName1 });
        Assert.Equal(2, values.Count);
        Assert.Equal("T1", values["TubeName"]);
        Assert.Equal("N2", values["MFCNAME1"]);
        Assert.Empty(await UIHelper.GetConfig(new ConfigKey[0]));
    }

    [Fact]
    public void IoNamesAndIoSystemReadOnePoint()
    {
        IoValue point = UIHelper.GetIoValue((IoDefine.IoNames)7);
        Assert.Same(UITool.GetIoValue(1, 7), point);
        // Both enums are cast from 7, so both lookups should give one object.
        Assert.Same(point, UIHelper.GetSysIoValue((SysIo.IoSystem)7));
    }
}
