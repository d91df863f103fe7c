// Does KSP's part: fills the game database, then starts the mod at the main menu.
#:project ../src/StretchScale
using StretchScale;

// Each argument must be key=value; one without '=' throws.
var node = new ConfigNode { name = "STRETCHSCALE_SETTINGS" };
foreach (string argument in args)
{
    node[argument.Split('=')[0]] = argument.Split('=')[1];
}
GameDatabase.Instance = new GameDatabase { node };
new StretchScaleAddon().Start();
