/*
 * Makes a hanging glass sign placeable through three linked types: a world object that shows
 * editable text and a minimap marker, the item that places it, and a kiln recipe that crafts that
 * item. The object and item name each other, so placing the item spawns the object and the object
 * reports the item it stands for. Building the recipe registers it with the kiln.
 */
using System;
using Eco.Core;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Economy;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Items;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Disasters;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Shared.Math;
using Eco.Shared.Serialization;
using Eco.Shared.Localization;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.Shared.Items;
using Eco.Gameplay.Minimap;

namespace Eco.Mods.TechTree
{
    /// <summary>
    /// Initialize fetches the text and minimap components without a null check, so it relies on
    /// these attributes to have attached them.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public class HangingGlassSign6x1Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Glass Sign 6x1"); } }
        public virtual Type RepresentedItemType { get { return typeof(HangingGlassSign6x1Item); } }

        protected override void Initialize()
        {
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            // Passes 700 to the text component, matching every other sign size.
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
    }

    [Serialized]
    public class HangingGlassSign6x1Item : WorldObjectItem<HangingGlassSign6x1Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("HangingGlassSign6x1"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Glass Sign 6x1"); } }
        
        static HangingGlassSign6x1Item()
        {
            
        }
    }

    [RequiresSkill(typeof(GlassworkingSkill), 0)]
    public class HangingGlassSign6x1Recipe : Recipe
    {
        public HangingGlassSign6x1Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HangingGlassSign6x1Item>(1),
            };
            // Glass is the width times the height from the name, 6 x 1 = 6; the 4 screws are the
            // same for every size, so here they nearly match the glass.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>(4),
                new CraftingElement<GlassItem>(6),
            };
            // The base of 6 minutes equals the glass count; the glassworking skill and the two
            // talents after skillType are tied to this time.
            this.CraftMinutes = CreateCraftTimeValue(
                type: typeof(HangingGlassSign6x1Recipe),
                start: Item.Get<HangingGlassSign6x1Item>().UILink(),
                baseMinutes: 6,
                skillType: typeof(GlassworkingSkill),
                typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Glass Sign 6x1"), typeof(HangingGlassSign6x1Recipe));
            // Comes after every field is set, so the kiln gets the complete recipe.
            CraftingComponent.AddRecipe(typeof(KilnObject), this);
        }
    }
}
