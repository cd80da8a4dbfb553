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
    public class HangingGlassSign5x4Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Glass Sign 5x4"); } }
        public virtual Type RepresentedItemType { get { return typeof(HangingGlassSign5x4Item); } }

        protected override void Initialize()
        {
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            // Passes 700 to the text component; this value is shared by every sign size here.
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
    }

    [Serialized]
    public class HangingGlassSign5x4Item : WorldObjectItem<HangingGlassSign5x4Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("HangingGlassSign5x4"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Glass Sign 5x4"); } }
        
        static HangingGlassSign5x4Item()
        {
            
        }
    }

    [RequiresSkill(typeof(GlassworkingSkill), 0)]
    public class HangingGlassSign5x4Recipe : Recipe
    {
        public HangingGlassSign5x4Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HangingGlassSign5x4Item>(1),
            };
            // Glass is the width times the height from the name, 5 x 4 = 20; the 4 screws do not
            // scale with size.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>(4),
                new CraftingElement<GlassItem>(20),
            };
            // The base of 20 minutes follows the glass count; the glassworking skill and the two
            // talents passed after skillType are tied to it.
            this.CraftMinutes = CreateCraftTimeValue(
                type: typeof(HangingGlassSign5x4Recipe),
                start: Item.Get<HangingGlassSign5x4Item>().UILink(),
                baseMinutes: 20,
                skillType: typeof(GlassworkingSkill),
                typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Glass Sign 5x4"), typeof(HangingGlassSign5x4Recipe));
            // Runs last so the kiln receives the fully built recipe.
            CraftingComponent.AddRecipe(typeof(KilnObject), this);
        }
    }
}
