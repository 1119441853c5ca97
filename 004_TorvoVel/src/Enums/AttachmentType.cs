using System;
using System.ComponentModel;

namespace TorvoVel.Enums
{
    /// <summary>
    /// Types of attachments that can be added to products in Allegro.
    /// </summary>
    [Flags]
    public enum AttachmentType
    {
        /// <summary>
        /// Safety information manual
        /// </summary>
        [Description("Safety information manual")]
        SAFETY_INFORMATION_MANUAL = 1,
        /// <summary>
        /// Special offer rules
        /// </summary>
        [Description("Special offer rules")]
        SPECIAL_OFFER_RULES = 2,
        /// <summary>
        /// Manual
        /// </summary>
        [Description("Manual")]
        MANUAL = 4,
        /// <summary>
        /// Competition rules
        /// </summary>
        [Description("Competition rules")]
        COMPETITION_RULES = 8,
        /// <summary>
        /// Book excerpt
        /// </summary>
        [Description("Book excerpt")]
        BOOK_EXCERPT = 16,
        /// <summary>
        /// User manual
        /// </summary>
        [Description("User manual")]
        USER_MANUAL = 32,
        /// <summary>
        /// Installation instructions
        /// </summary>
        [Description("Installation instructions")]
        INSTALLATION_INSTRUCTIONS = 64,
        /// <summary>
        /// Game instructions
        /// </summary>
        [Description("Game instructions")]
        GAME_INSTRUCTIONS = 128,
        /// <summary>
        /// Energy label
        /// </summary>
        [Description("Energy label")]
        ENERGY_LABEL = 256,
        /// <summary>
        /// Product information sheet
        /// </summary>
        [Description("Product information sheet")]
        PRODUCT_INFORMATION_SHEET = 512,
        /// <summary>
        /// Tire label
        /// </summary>
        [Description("Tire label")]
        TIRE_LABEL = 1024
    }
}
