namespace MhxyDemo.Logic {
    /// <summary>
    /// How a scene decoration plays its frames: Loop starts again at frame 0, Once stops and
    /// removes itself after the last frame.
    /// </summary>
    public enum DecorationKinds {
        Loop,
        Once,
    }
}
