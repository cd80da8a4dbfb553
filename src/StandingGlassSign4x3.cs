/*
 * Builds a 4x3 standing glass sign as a placeable object, its item and its kiln recipe. The object
 * requires text, minimap and property-auth components and configures the first two in Initialize.
 * The object and the item point to each other, and the recipe constructor assembles its inputs and
 * time, initializes, and then hands itself to the kiln.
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
    /// Keeps the text and minimap components present for the GetComponent calls in Initialize.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public class StandingGlassSign4x3Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Glass Sign 4x3"); } }

        /// <summary>
        /// The reverse link of WorldObjectItem&lt;StandingGlassSign4x3Object&gt;, naming
        /// StandingGlassSign4x3Item.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(StandingGlassSign4x3Item); } }

        protected override void Initialize()
        {
            // Shows this object on the minimap under "Sign".
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        /// <summary>
        /// Overrides without adding anything; teardown is the base one.
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();
        }
    }

    [Serialized]
    public class StandingGlassSign4x3Item : WorldObjectItem<StandingGlassSign4x3Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("StandingGlassSign4x3"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Glass Sign 4x3"); } }
    }

    [RequiresSkill(typeof(GlassworkingSkill), 0)]
    public class StandingGlassSign4x3Recipe : Recipe
    {
        public StandingGlassSign4x3Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingGlassSign4x3Item>(){ MarkedUpBy = typeof(BasicCraftingTalent)}
            };
            // Amounts track the name: 4 iron plates for the first number and 4 × 3 = 12 glass.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(4),
                new CraftingElement<GlassItem>(12)
            };
            // A base time of 12 equals the glass count, and the skill and talent types are
            // supplied for CreateCraftTimeValue to use.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingGlassSign4x3Recipe), Item.Get<StandingGlassSign4x3Item>().UILink(), 12, typeof(GlassworkingSkill), typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Glass Sign 4x3"), typeof(StandingGlassSign4x3Recipe));
            // Done last so the kiln gets a recipe that is already initialized.
            CraftingComponent.AddRecipe(typeof(KilnObject), this);
        }
    }

}
