/*
 * Declares a 4x5 standing glass sign: a world object with custom text and a minimap marker, the
 * item that places it, and a kiln recipe for that item. The object and the item reference each
 * other through RepresentedItemType and the generic base. The recipe constructor fills in its
 * inputs and time, initializes, and then registers with the kiln.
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
    /// These requirements provide the components Initialize fetches with GetComponent.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public class StandingGlassSign4x5Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Glass Sign 4x5"); } }

        /// <summary>
        /// Links the object back to StandingGlassSign4x5Item, matching the item's generic argument.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(StandingGlassSign4x5Item); } }

        protected override void Initialize()
        {
            // Labels the minimap entry "Sign".
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
    }

    [Serialized]
    public class StandingGlassSign4x5Item : WorldObjectItem<StandingGlassSign4x5Object>
    {
        /// <summary>
        /// Lacks spaces; the spaced form "Standing Glass Sign 4x5" is the description.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("StandingGlassSign4x5"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Glass Sign 4x5"); } }
    }

    [RequiresSkill(typeof(GlassworkingSkill), 0)]
    public class StandingGlassSign4x5Recipe : Recipe
    {
        public StandingGlassSign4x5Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingGlassSign4x5Item>(){ MarkedUpBy = typeof(BasicCraftingTalent)}
            };
            // Ingredients follow the dimensions: 4 iron plates and 4 × 5 = 20 glass.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(4),
                new CraftingElement<GlassItem>(20)
            };
            // A base time of 20 equals the glass count, and the skill and the two speed talents
            // are passed for CreateCraftTimeValue to apply.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingGlassSign4x5Recipe), Item.Get<StandingGlassSign4x5Item>().UILink(), 20, typeof(GlassworkingSkill), typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Glass Sign 4x5"), typeof(StandingGlassSign4x5Recipe));
            // Comes after Initialize, so the kiln gets a complete recipe.
            CraftingComponent.AddRecipe(typeof(KilnObject), this);
        }
    }

}
