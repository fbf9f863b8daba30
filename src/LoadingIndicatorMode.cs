using System.ComponentModel;

namespace sfvip_player.Controls.Loaders
{
    /// <summary>
    /// The modes of the loading indicator.
    /// </summary>
    public enum LoadingIndicatorMode
    {
        /// <summary>
        /// Spinning arcs.
        /// </summary>
        [Description("Arcs")]
        Arcs,

        /// <summary>
        /// Pulsing wave bars.
        /// </summary>
        [Description("Wave")]
        Wave,

        /// <summary>
        /// Three bouncing dots.
        /// </summary>
        [Description("Three Dots")]
        ThreeDots
    }
}
