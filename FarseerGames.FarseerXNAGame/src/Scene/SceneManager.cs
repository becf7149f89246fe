/*
 * Loads each held view's texture when its own content loads, then each frame clears the screen and
 * draws the views in the order added.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using FarseerGames.FarseerXNAGame.Sprites;

namespace FarseerGames.FarseerXNAGame.Scene;

/// <summary>Loads the textures of its views, then draws them each frame.</summary>
public class SceneManager(Game game) : DrawableGameComponent(game) {
    readonly List<SpriteEntityView> views = new();

    public void Add(SpriteEntityView view) => views.Add(view);

    /// <summary>
    /// Covers only views already added, so views must be added before content loads.
    /// </summary>
    protected override void LoadContent() => views.ForEach(view => view.LoadContent(Game));

    public override void Draw(GameTime gameTime) {
        GraphicsDevice.Clear(Color.CornflowerBlue);
        foreach (IRenderer view in views) view.Render(GraphicsDevice);
    }
}
