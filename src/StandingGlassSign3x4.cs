/*
 * Defines a placeable 3x4 standing glass sign through three types: a world object with editable
 * text and a minimap marker, the item that places it, and a kiln recipe that crafts that item. The
 * item and the object point to each other through WorldObjectItem and RepresentedItemType. The
 * recipe constructor sets inputs, time and product before it registers with the kiln.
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
    /// Initialize fetches the text and minimap components by GetComponent, so these attributes must
    /// stay in place for those calls to find them.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public class StandingGlassSign3x4Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Glass Sign 3x4"); } }
               
        /// <summary>
        /// Maps the placed object back to its item, matching the item's generic argument.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(StandingGlassSign3x4Item); } }
               
        protected override void Initialize()
        {
            // Labels this object's minimap entry as "Sign".
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
    }

    [Serialized]
    public class StandingGlassSign3x4Item : WorldObjectItem<StandingGlassSign3x4Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("StandingGlassSign3x4"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Glass Sign 3x4"); } }
    }
    
    [RequiresSkill(typeof(GlassworkingSkill), 0)]
    public class StandingGlassSign3x4Recipe : Recipe
    {
        public StandingGlassSign3x4Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingGlassSign3x4Item>(){ MarkedUpBy = typeof(BasicCraftingTalent)}
            };
            // Amounts follow the dimensions in the name: 3 iron plates for the first number and 3
            // × 4 = 12 glass.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(3),
                new CraftingElement<GlassItem>(12)
            };
            // The base craft time of 12 equals the glass count, and the skill and the two speed
            // talents are handed to CreateCraftTimeValue to apply.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingGlassSign3x4Recipe), Item.Get<StandingGlassSign3x4Item>().UILink(), 12, typeof(GlassworkingSkill), typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Glass Sign 3x4"), typeof(StandingGlassSign3x4Recipe));
            // Registration comes last, once products, ingredients, time and name are set.
            CraftingComponent.AddRecipe(typeof(KilnObject), this);
        }
    }
}
