using System;
using Microsoft.Xna.Framework.Input;

namespace FarseerGames.FarseerXNAGame.Misc;

/// <summary>A key and the method to run while it is held down.</summary>
public record KeyDownAction(Keys Key, Action Action);
