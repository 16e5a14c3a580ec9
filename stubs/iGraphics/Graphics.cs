// Stand-in for the project's own renderer iGraphics (iGraphics.Graphics), which can't be had.
using System.Collections.Generic;

namespace iGraphics
{
    public class Graphics
    {
        public readonly Config Config;

        // The render mode set for each id: mode, src, dst.
        public readonly Dictionary<int, int[]> RenderModes = new Dictionary<int, int[]>();

        public Graphics(Config config)
        {
            Config = config;
        }

        public void setRenderMode(int id, int mode, int src, int dst)
        {
            RenderModes[id] = new int[] { mode, src, dst };
        }
    }
}
