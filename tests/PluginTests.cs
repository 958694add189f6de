/*
 * Checks that a third-layer door set up under layout 100 posts the ambient-alarm stop only once
 * the third layer is solved, and that under layout 7 it posts nothing.
 */
using AscendanceRundownCore;
using LevelGeneration;
using Xunit;

public class PluginTests
{
    /// <summary>
    /// Runs once before either test, so both tests share one loaded plug-in.
    /// </summary>
    static PluginTests() => new BasePlugin().Load();

    static LG_SecurityDoor SetUpThirdLayerDoor(uint layout)
    {
        RundownManager.Current.m_activeExpedition.LevelLayoutData = layout;
        var door = new LG_SecurityDoor { LinksToLayerType = LG_LayerType.ThirdLayer };
        door.Setup();
        return door;
    }

    [Fact]
    public void ThirdLayerSolvedStopsOverloadDoorAlarm()
    {
        var door = SetUpThirdLayerDoor(100);
        WardenObjectiveManager.OnWinConditionSolved(LG_LayerType.MainLayer);
        // Zero is the stub player's unset default, so it means no event has been posted yet.
        Assert.Equal(0u, door.m_sound.LastPosted);
        WardenObjectiveManager.OnWinConditionSolved(LG_LayerType.ThirdLayer);
        Assert.Equal(AK.EVENTS.ALARM_AMBIENT_STOP, door.m_sound.LastPosted);
    }

    [Fact]
    public void ThirdLayerDoorOnOtherLayoutIsNotOverloadDoor()
    {
        var door = SetUpThirdLayerDoor(7);
        WardenObjectiveManager.OnWinConditionSolved(LG_LayerType.ThirdLayer);
        Assert.Equal(0u, door.m_sound.LastPosted);
    }
}
