/*
 * Provides a 4x1 standing glass sign: a placeable object with custom text and a minimap entry, the
 * item that places it, and a kiln recipe. The object and the item reference each other through
 * RepresentedItemType and the WorldObjectItem generic argument. The recipe constructor fills in
 * product, ingredients and time, initializes, and then registers with the kiln.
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
    /// These requirements supply the components that Initialize reads with GetComponent.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public class StandingGlassSign4x1Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Glass Sign 4x1"); } }

        /// <summary>
        /// Points back at StandingGlassSign4x1Item, mirroring
        /// WorldObjectItem&lt;StandingGlassSign4x1Object&gt;.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(StandingGlassSign4x1Item); } }

        protected override void Initialize()
        {
            // Gives this object the minimap label "Sign".
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
    }

    [Serialized]
    public class StandingGlassSign4x1Item : WorldObjectItem<StandingGlassSign4x1Object>
    {
        /// <summary>
        /// Spaceless name; the spaced "Standing Glass Sign 4x1" is used as the description instead.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("StandingGlassSign4x1"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Glass Sign 4x1"); } }
    }

    [RequiresSkill(typeof(GlassworkingSkill), 0)]
    public class StandingGlassSign4x1Recipe : Recipe
    {
        public StandingGlassSign4x1Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingGlassSign4x1Item>(){ MarkedUpBy = typeof(BasicCraftingTalent)}
            };
            // With one row, the glass count is 4 × 1 = 4, equal to the 4 iron plates that follow
            // the first number of the name.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(4),
                new CraftingElement<GlassItem>(4)
            };
            // The base time of 4 matches the glass count, and the skill and talent types are
            // handed to CreateCraftTimeValue.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingGlassSign4x1Recipe), Item.Get<StandingGlassSign4x1Item>().UILink(), 4, typeof(GlassworkingSkill), typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Glass Sign 4x1"), typeof(StandingGlassSign4x1Recipe));
            // Comes last so the kiln receives the finished recipe.
            CraftingComponent.AddRecipe(typeof(KilnObject), this);
        }
    }
}
