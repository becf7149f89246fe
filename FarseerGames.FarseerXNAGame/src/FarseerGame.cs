/*
 * Base game: opens an 800 x 600 window, adds the keyboard, physics and scene components, and gives
 * the entity manager the physics world, so entities added through it get stepped.
 */
using Microsoft.Xna.Framework;
using FarseerGames.FarseerXNAGame.Components;
using FarseerGames.FarseerXNAGame.Entities;
using FarseerGames.FarseerXNAGame.Scene;

namespace FarseerGames.FarseerXNAGame;

/// <summary>Base of every game, in an 800 x 600 window.</summary>
public class FarseerGame : Game {
    /// <summary>
    /// At 50 pixels a meter, the 800 x 600 window is 16 x 12 m.
    /// </summary>
    public const float PixelsPerMeter = 50;

    public SceneManager SceneManager { get; }
    public EntityManager EntityManager { get; }
    public KeyboardInputComponent KeyboardInputComponent { get; }
    public FarseerPhysicsComponent FarseerPhysicsComponent { get; }

    public FarseerGame() {
        // The manager registers itself with the game, so it need not be kept.
        new GraphicsDeviceManager(this) { PreferredBackBufferWidth = 800, PreferredBackBufferHeight = 600 };
        Components.Add(KeyboardInputComponent = new KeyboardInputComponent(this));
        Components.Add(FarseerPhysicsComponent = new FarseerPhysicsComponent(this));
        Components.Add(SceneManager = new SceneManager(this));
        EntityManager = new EntityManager(FarseerPhysicsComponent.World);
    }

    /// <summary>
    /// For example, 32 pixels become 0.64 m.
    /// </summary>
    public static float ConvertToMeters(float pixels) => pixels / PixelsPerMeter;
}
