/*
 * Supplies a 4x4 standing glass sign made of three types. The world object holds editable text and
 * a minimap marker and points back to its item. The item spawns that object. The recipe
 * constructor lists the product, iron plate and glass inputs and a craft time, sets its name, and
 * then registers with the kiln.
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
    /// GetComponent in Initialize depends on these required components for text and minimap.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public class StandingGlassSign4x4Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Glass Sign 4x4"); } }

        /// <summary>
        /// Names StandingGlassSign4x4Item, closing the link the item opens through its generic
        /// argument.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(StandingGlassSign4x4Item); } }

        protected override void Initialize()
        {
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            // Hands the value 700 to the text component's Initialize.
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
    }

    [Serialized]
    public class StandingGlassSign4x4Item : WorldObjectItem<StandingGlassSign4x4Object>
    {
        /// <summary>
        /// Written without spaces, while the object and the description use "Standing Glass Sign
        /// 4x4".
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("StandingGlassSign4x4"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Glass Sign 4x4"); } }
    }

    [RequiresSkill(typeof(GlassworkingSkill), 0)]
    public class StandingGlassSign4x4Recipe : Recipe
    {
        public StandingGlassSign4x4Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingGlassSign4x4Item>(){ MarkedUpBy = typeof(BasicCraftingTalent)}
            };
            // Quantities follow the name: 4 iron plates and 4 × 4 = 16 glass.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(4),
                new CraftingElement<GlassItem>(16)
            };
            // The base craft time of 16 matches the glass count, and the glassworking skill and
            // the two speed talents feed CreateCraftTimeValue.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingGlassSign4x4Recipe), Item.Get<StandingGlassSign4x4Item>().UILink(), 16, typeof(GlassworkingSkill), typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Glass Sign 4x4"), typeof(StandingGlassSign4x4Recipe));
            // The kiln receives the recipe only after it has been initialized.
            CraftingComponent.AddRecipe(typeof(KilnObject), this);
        }
    }

}
