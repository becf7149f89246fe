/*
 * Drops one 32-pixel box from near the top of the screen under 9.8 m/s² gravity; restitution 0.5
 * sends it back up at half its impact speed until it settles.
 */
using Microsoft.Xna.Framework;
using FarseerGames.FarseerXNAGame;
using FarseerGames.FarseerXNAGame.Entities;
using FarseerGames.FarseerXNAGame.Sprites;

namespace BounceTest
{
    /// <summary>
    /// A box that bounces lower each time until it rests on the floor.
    /// </summary>
    public class BounceTest : FarseerGame
    {
        protected override void Initialize()
        {
            RectangleEntity box = new RectangleEntity(ConvertToMeters(32), ConvertToMeters(32)) { Mass = 1, Position = new Vector2(8, 1) };
            box.RigidBody.Restitution = 0.5f;
            // Added before base.Initialize, because the scene manager loads textures only for
            // views it holds when its content loads.
            SceneManager.Add(new SpriteEntityView(box, @"Content\Textures\box"));
            EntityManager.Add(box);
            EntityManager.Add(new ScreenBorderEntity(800, 600));
            FarseerPhysicsComponent.Gravity = new Vector2(0, 9.8f);
            base.Initialize();
        }
    }
}
