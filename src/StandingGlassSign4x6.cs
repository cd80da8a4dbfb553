/*
 * Defines a 4x6 standing glass sign through an object, an item and a recipe. The placed object
 * carries editable text and a minimap entry and names its item through RepresentedItemType. The
 * item places the object. The recipe sets a marked-up product, iron plate and glass ingredients
 * and a craft time, then initializes and registers itself with the kiln.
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
    /// The text and minimap components that Initialize reads come from these requirements.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public class StandingGlassSign4x6Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Glass Sign 4x6"); } }

        /// <summary>
        /// Points to StandingGlassSign4x6Item, the reverse of
        /// WorldObjectItem&lt;StandingGlassSign4x6Object&gt;.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(StandingGlassSign4x6Item); } }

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
    public class StandingGlassSign4x6Item : WorldObjectItem<StandingGlassSign4x6Object>
    {
        /// <summary>
        /// This name has no spaces, unlike the object's "Standing Glass Sign 4x6", which reappears
        /// as the description.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("StandingGlassSign4x6"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Glass Sign 4x6"); } }
    }

    [RequiresSkill(typeof(GlassworkingSkill), 0)]
    public class StandingGlassSign4x6Recipe : Recipe
    {
        public StandingGlassSign4x6Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingGlassSign4x6Item>(){ MarkedUpBy = typeof(BasicCraftingTalent)}
            };
            // Amounts follow the name: 4 iron plates and 4 × 6 = 24 glass.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(4),
                new CraftingElement<GlassItem>(24)
            };
            // The base time of 24 matches the glass count, and the skill and talent types go to
            // CreateCraftTimeValue.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingGlassSign4x6Recipe), Item.Get<StandingGlassSign4x6Item>().UILink(), 24, typeof(GlassworkingSkill), typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Glass Sign 4x6"), typeof(StandingGlassSign4x6Recipe));
            // Registration happens last, after the recipe's fields and name are set.
            CraftingComponent.AddRecipe(typeof(KilnObject), this);
        }
    }

}
