/*
 * Defines a four-wide hanging glass sign: its placeable object, its item, and the kiln recipe for
 * it. The recipe turns 4 screws and 4 glass into one sign item. The item derives from
 * WorldObjectItem of the object, and the object names the item in RepresentedItemType, linking the
 * pair both ways. The object's Initialize sets up its minimap entry and its text component.
 */
namespace Eco.Mods.TechTree
{
    using System;
    using System.ComponentModel;

    using Eco.Core;
    using Eco.Core.Controller;
    using Eco.Core.Items;
    using Eco.Core.Plugins;
    using Eco.Core.Plugins.Interfaces;
    using Eco.Core.Serialization;
    using Eco.Core.Simulation.Types;
    using Eco.Core.Utils;
    using Eco.Core.Utils.Logging;
    using Eco.Gameplay;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Components.Auth;
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Housing;
    using Eco.Gameplay.Interactions;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Pages;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Property;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Systems.Tooltip;
    using Eco.Shared;
    using Eco.Shared.Math;
    using Eco.Shared.Serialization;
    using Eco.Shared.Utils;
    using Eco.Shared.View;
    using Eco.Shared.Localization;
    using Eco.Simulation.Types;
    using Eco.Gameplay.Systems.TextLinks;
    using Eco.World;
    using Eco.World.Blocks;
    using Eco.Gameplay.Modules;

    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public partial class HangingGlassSign1x4Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Glass Sign 1x4"); } }

        /// <summary>
        /// Returns HangingGlassSign1x4Item, the item whose generic argument is this object.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(HangingGlassSign1x4Item); } }

        protected override void Initialize()
        {
            // Labels the sign "Sign" on the minimap; the class attributes ask for this component.
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            // Passes 700 to the text component, as each sign here does.
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        /// <summary>
        /// Nothing runs beyond the base Destroy.
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();

        }

    }
    [Serialized]
    public partial class HangingGlassSign1x4Item : WorldObjectItem<HangingGlassSign1x4Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("HangingGlassSign1x4"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Glass Sign 1x4"); } }
    }

    //Glassworking Recipe
    [RequiresSkill(typeof(GlassworkingSkill), 0)]
    public partial class HangingGlassSign1x4Recipe : Recipe
    {
        public HangingGlassSign1x4Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HangingGlassSign1x4Item>(1)
            };

            // Glass follows the size: 1 × 4 gives 4 glass, while the 4 screws are fixed across
            // hanging sizes.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>(4),
                new CraftingElement<GlassItem>(4)
            };

            // The base value 4 is the same as the glass count; the skill and both speed talent
            // types are passed along with it.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingGlassSign1x4Recipe),Item.Get<HangingGlassSign1x4Item>().UILink(),4,typeof(GlassworkingSkill), typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));
            // Runs after all three recipe fields above are in place.
            this.Initialize(Localizer.DoStr("Glass Sign 1x4"), typeof(HangingGlassSign1x4Recipe));
            // Registers the recipe on the kiln so that it is crafted there.
            CraftingComponent.AddRecipe(typeof(KilnObject), this);

        }
    }
}
