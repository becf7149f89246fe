/*
 * Draws one texture centred on an entity, in pixels; LoadContent must run first, as it sets the
 * texture and batch that Render uses.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using FarseerGames.FarseerXNAGame.Entities;
using FarseerGames.FarseerXNAGame.Scene;

namespace FarseerGames.FarseerXNAGame.Sprites;

/// <summary>Draws a texture centred on an entity.</summary>
public class SpriteEntityView(RectangleEntity entity, string texturePath) : IRenderer {
    Texture2D texture;
    SpriteBatch spriteBatch;

    internal void LoadContent(Game game) {
        texture = game.Content.Load<Texture2D>(texturePath);
        spriteBatch = new SpriteBatch(game.GraphicsDevice);
    }

    void IRenderer.Render(GraphicsDevice graphicsDevice) {
        spriteBatch.Begin();
        // A 32-pixel texture at (8, 1) m gets its corner at (400, 50) − (16, 16) = (384, 34)
        // pixels.
        spriteBatch.Draw(texture, entity.Position * FarseerGame.PixelsPerMeter - texture.Bounds.Size.ToVector2() / 2, Color.White);
        spriteBatch.End();
    }
}
