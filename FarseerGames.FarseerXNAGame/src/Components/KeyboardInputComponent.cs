/*
 * Each update reads the keyboard and runs the action of every registered pair whose key is held,
 * in the order the pairs were added.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using FarseerGames.FarseerXNAGame.Misc;

namespace FarseerGames.FarseerXNAGame.Components;

/// <summary>Each frame, runs the actions of the keys held down.</summary>
public class KeyboardInputComponent(Game game) : GameComponent(game) {
    readonly List<KeyDownAction> keyActions = new();

    public void AddKeyAction(KeyDownAction keyAction) => keyActions.Add(keyAction);

    public override void Update(GameTime gameTime) => HandleKeys(Keyboard.GetState());

    /// <summary>
    /// Takes the state as an argument, so a test can feed in keys without a keyboard.
    /// </summary>
    public void HandleKeys(KeyboardState state) =>
        keyActions.FindAll(keyAction => state.IsKeyDown(keyAction.Key)).ForEach(keyAction => keyAction.Action());
}
