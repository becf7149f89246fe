/*
 * Internal contract with one Render method, which receives the XNA GraphicsDevice to draw with.
 */
using Microsoft.Xna.Framework.Graphics;

namespace FarseerGames.FarseerXNAGame.Scene {
    internal interface IRenderer {
        void Render(GraphicsDevice graphicsDevice);
    }
}
