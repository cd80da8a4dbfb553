/*
 * Makes a 5x1 standing glass sign available in three parts: a placeable world object with custom
 * text and a minimap entry, the inventory item that stands for it, and a kiln recipe that yields
 * one such item. The object names its item through RepresentedItemType, and the item names its
 * object through its generic base, so the pair is bound both ways.
 */
using System;
using Eco.Core;
using Eco.Core.Controller;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Items;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Shared;
using Eco.Shared.Math;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.Shared.Items;
using Eco.Gameplay.Minimap;
using Eco.World;
using Eco.Gameplay.Systems.TextLinks;

namespace Eco.Mods.TechTree
{
    using Eco.Gameplay.Interactions;
    using Eco.Gameplay.Items;
    using Eco.Shared.Utils;
    using Eco.Shared.View;
    using Eco.Gameplay.Blocks;
    using Eco.Gameplay.Players;
    using Gameplay.Systems.Tooltip;
    using Shared;
    using Shared.Localization;
    using Shared.Math;
    using Shared.Serialization;
    using Gameplay.Housing;

    /// <summary>
    /// Initialize sets up the text and minimap components required here; the auth component is
    /// required but not configured in this class.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public class StandingGlassSign5x1Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Glass Sign 5x1"); } }

        public virtual Type RepresentedItemType { get { return typeof(StandingGlassSign5x1Item); } }

        protected override void Initialize()
        {
            // The minimap component gets the generic "Sign" rather than the size-specific display
            // name.
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            // The text component gets the same 700 as every other sign in these files.
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
    }

    [Serialized]
    public class StandingGlassSign5x1Item : WorldObjectItem<StandingGlassSign5x1Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("StandingGlassSign5x1"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Glass Sign 5x1"); } }
    }

    [RequiresSkill(typeof(GlassworkingSkill), 0)]
    public class StandingGlassSign5x1Recipe : Recipe
    {
        public StandingGlassSign5x1Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingGlassSign5x1Item>(),
            };
            // Ingredients scale with size: iron plates equal the first dimension and glass equals
            // the area, so 5x1 takes 5 plates and 5 x 1 = 5 glass.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(5),
                new CraftingElement<GlassItem>(5),
            };
            // The base craft time also equals the area, 5 minutes here, and is built against the
            // Glassworking skill and the two talent types listed.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingGlassSign5x1Recipe), Item.Get<StandingGlassSign5x1Item>().UILink(), 5f, typeof(GlassworkingSkill), typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Glass Sign 5x1"), typeof(StandingGlassSign5x1Recipe));
            // Registration comes last, once products, ingredients, time and name are set, and it
            // binds the recipe to the kiln alone.
            CraftingComponent.AddRecipe(tableType: typeof(KilnObject), recipe: this);
        }
    }
}
