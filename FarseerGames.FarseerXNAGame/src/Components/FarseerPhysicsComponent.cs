using BoxPhysics;
using Microsoft.Xna.Framework;

namespace FarseerGames.FarseerXNAGame.Components;

/// <summary>Steps the physics each frame; Gravity in m/s², y down.</summary>
public class FarseerPhysicsComponent(Game game) : GameComponent(game) {
    public readonly World World = new();
    public Vector2 Gravity;

    public override void Update(GameTime gameTime) {
        World.Step(Gravity, (float)gameTime.ElapsedGameTime.TotalSeconds);
    }
}
