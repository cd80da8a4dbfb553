/*
 * Sets up a craftable 3x6 standing glass sign made of a world object, an item and a recipe. The
 * object carries a text component and a minimap marker, and it maps back to the item that places
 * it. The recipe, built in its constructor, lists iron plate and glass inputs and a craft time,
 * initializes itself and then registers with the kiln.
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
    /// GetComponent calls in Initialize depend on these three required components being attached.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public class StandingGlassSign3x6Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Glass Sign 3x6"); } }

        /// <summary>
        /// Inverse of the item's generic argument: it points this object at
        /// StandingGlassSign3x6Item.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(StandingGlassSign3x6Item); } }

        protected override void Initialize()
        {
            // The minimap shows this object under the label "Sign".
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        /// <summary>
        /// Adds nothing to teardown beyond the base implementation.
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();
        }
    }

    [Serialized]
    public class StandingGlassSign3x6Item : WorldObjectItem<StandingGlassSign3x6Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("StandingGlassSign3x6"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Glass Sign 3x6"); } }
    }

    [RequiresSkill(typeof(GlassworkingSkill), 0)]
    public class StandingGlassSign3x6Recipe : Recipe
    {
        public StandingGlassSign3x6Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingGlassSign3x6Item>(){ MarkedUpBy = typeof(BasicCraftingTalent)}
            };
            // Counts follow the name's numbers: 3 iron plates and 3 × 6 = 18 glass.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(3),
                new CraftingElement<GlassItem>(18)
            };
            // A base craft time of 18 matches the glass count, and the glassworking skill and the
            // two speed talents are passed so CreateCraftTimeValue can account for them.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingGlassSign3x6Recipe), Item.Get<StandingGlassSign3x6Item>().UILink(), 18, typeof(GlassworkingSkill), typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Glass Sign 3x6"), typeof(StandingGlassSign3x6Recipe));
            // Added to the kiln only after the recipe's fields and name are set.
            CraftingComponent.AddRecipe(typeof(KilnObject), this);
        }
    }

}
