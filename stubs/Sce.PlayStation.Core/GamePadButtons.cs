// Stand-in for the handheld game platform SDK's Sce.PlayStation.Core.Input.GamePadButtons.
using System;

namespace Sce.PlayStation.Core.Input
{
    [Flags]
    public enum GamePadButtons
    {
        Left = 1 << 0,
        Up = 1 << 1,
        Right = 1 << 2,
        Down = 1 << 3,
        Start = 1 << 4,
        Select = 1 << 5,
        Circle = 1 << 6,
        Triangle = 1 << 7,
        L = 1 << 8,
        Cross = 1 << 9,
        Square = 1 << 10,
    }
}
