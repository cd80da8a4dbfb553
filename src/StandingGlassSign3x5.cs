/*
 * Declares a 3x5 standing glass sign as an object, an item and a recipe. The placed object holds
 * editable text and shows on the minimap. The item spawns that object, and the object names the
 * item back through RepresentedItemType. The recipe builds its ingredient list and craft time,
 * names itself, and then adds itself to the kiln's recipes.
 */
using System;
using Eco.Core.Items;
using Eco.Core.Plugins.Interfaces;
using Eco.Core.Utils;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Economy;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Items;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Gameplay.Pipes.Gases;
using Eco.Gameplay.Pipes.LiquidComponents;
using Eco.Gameplay.Systems.TextLinks;
using Eco.World;
using Eco.World.Blocks;
using Eco.Shared;
using Eco.Shared.Math;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.Shared.Items;
using Eco.Gameplay.Players;
using Eco.Gameplay.Systems.Tooltip;

namespace Eco.Mods.TechTree
{
    /// <summary>
    /// Both components used in Initialize come from these requirements, and GetComponent there
    /// relies on them.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public class StandingGlassSign3x5Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Glass Sign 3x5"); } }

        /// <summary>
        /// Ties the object back to StandingGlassSign3x5Item, the inverse of the item's generic
        /// argument.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(StandingGlassSign3x5Item); } }

        protected override void Initialize()
        {
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            // Passes 700 to the text component's Initialize.
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
    }

    [Serialized]
    public class StandingGlassSign3x5Item : WorldObjectItem<StandingGlassSign3x5Object>
    {
        /// <summary>
        /// Unlike the object's name, this one has no spaces; the spaced form appears as the
        /// description.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("StandingGlassSign3x5"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Glass Sign 3x5"); } }
    }

    [RequiresSkill(typeof(GlassworkingSkill), 0)]
    public class StandingGlassSign3x5Recipe : Recipe
    {
        public StandingGlassSign3x5Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingGlassSign3x5Item>(){ MarkedUpBy = typeof(BasicCraftingTalent)}
            };
            // Ingredients scale with the name: 3 iron plates for the first number and 3 × 5 = 15
            // glass.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(3),
                new CraftingElement<GlassItem>(15)
            };
            // The base time of 15 matches the glass count, and the skill and talent types feed
            // CreateCraftTimeValue.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingGlassSign3x5Recipe), Item.Get<StandingGlassSign3x5Item>().UILink(), 15, typeof(GlassworkingSkill), typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Glass Sign 3x5"), typeof(StandingGlassSign3x5Recipe));
            // Runs after Initialize, so the kiln gets a fully built recipe.
            CraftingComponent.AddRecipe(typeof(KilnObject), this);
        }
    }

}
