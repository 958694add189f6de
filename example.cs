#:project src/IL2CPPRundownCore
#:property PublishAot=false
// The hosts' part: BepInEx loads the plug-in; the game sets the layout, sets up a door into the third layer and solves a layer.
using LevelGeneration;

new AscendanceRundownCore.BasePlugin().Load();
RundownManager.Current.m_activeExpedition.LevelLayoutData = uint.Parse(args[0]);
new LG_SecurityDoor { LinksToLayerType = LG_LayerType.ThirdLayer }.Setup();
// args[1] must name an LG_LayerType; otherwise Enum.Parse throws.
WardenObjectiveManager.OnWinConditionSolved(Enum.Parse<LG_LayerType>(args[1]));
