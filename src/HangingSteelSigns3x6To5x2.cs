/*
 * Defines nine hanging steel signs of different sizes, each built from three types working
 * together: an inventory item, a recipe that crafts that item, and a world object that the item
 * places. The item's generic base ties it to its object, and the object's RepresentedItemType
 * points back to the item, so each pair maps both ways. Every recipe registers itself on the
 * machinist table when constructed and costs 4 screws plus steel equal to the width times height
 * in its name, which is also its base craft time. Placed signs configure a minimap label and a
 * text component in Initialize.
 */
using System;
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Shared.Localization;
using Eco.Shared.Utils;
using static Eco.Gameplay.Components.StorageComponent;
using System.ComponentModel;
using Eco.Shared;
using Eco.Shared.Math;
using Eco.Shared.Serialization;
using Eco.Shared.View;
using Eco.Shared.Networking;


namespace Eco.Mods.TechTree
{
    /// <summary>
    /// Inventory item for the 3x6 sign; the generic argument HangingSteelSign3x6Object is what
    /// links this item to the world object it places.
    /// </summary>
    [Serialized]
    
    public class HangingSteelSign3x6Item : WorldObjectItem<HangingSteelSign3x6Object>
    
    {
        /// <summary>
        /// Returns the name as one joined word, while DisplayDescription below and the placed
        /// object's DisplayName use spaced text.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("HangingSteelSign3x6"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Steel Sign 3x6"); } }

        /// <summary>
        /// Empty static constructor; the item has no static setup.
        /// </summary>
        static HangingSteelSign3x6Item()
        {
        }
    }

    /// <summary>
    /// Crafting recipe for the 3x6 sign, gated on AdvancedSmeltingSkill with a required level of 0.
    /// </summary>
    [RequiresSkill( typeof (AdvancedSmeltingSkill), 0)]
    public class HangingSteelSign3x6Recipe : Recipe
    {
        public HangingSteelSign3x6Recipe()
        {
            // One craft yields exactly one sign item.
            this.Products = new CraftingElement[] { new CraftingElement<HangingSteelSign3x6Item>(1) };

            // Steel scales with sign area while screws stay at 4 for every size: 3 x 6 = 18 steel
            // here, the largest amount in the file after the 4x6 sign.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>( 4), 
                new CraftingElement<SteelItem>(18)
            };
            // The third argument is the base time in minutes and equals the steel count, 18. The
            // skill type and two speed talent types go in alongside it, and the product's UI link
            // identifies the crafted item.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingSteelSign3x6Recipe), Item.Get<HangingSteelSign3x6Item>().UILink(), 18,typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
            // Names the recipe "Steel Sign 3x6", without the "Hanging" that the item and object
            // names carry. This runs only after Products and Ingredients are already set.
            this.Initialize(Localizer.DoStr("Steel Sign 3x6"), typeof(HangingSteelSign3x6Recipe));
            
            // Attaches this instance to the machinist table as the last step, once products,
            // ingredients and time are all filled in. This is the only place in the file that ties
            // the recipe to a crafting station.
            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);
        }
    }

    /// <summary>
    /// Placed form of the 3x6 sign; the RequireComponent attributes supply the auth, text and
    /// minimap components that Initialize then configures.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]//Text autofill setup in initialize
    [RequireComponent(typeof(MinimapComponent))]
    public class HangingSteelSign3x6Object : WorldObject, IRepresentsItem

    {
        /// <summary>
        /// Spaced name shown for the placed object, matching the item's description text.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Steel Sign 3x6"); } }

        /// <summary>
        /// Configures the required components; GetComponent results are used without a null check,
        /// relying on the RequireComponent attributes above.
        /// </summary>
        protected override void Initialize()
        {
            // Labels the object "Sign" on the minimap, the same label for all nine sizes.
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            // Passes 700 to the text component; every size in the file uses this same value
            // regardless of dimensions.
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        /// <summary>
        /// Only forwards to base.Destroy, so removal behaves as for any WorldObject.
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();
        }
        /// <summary>
        /// Maps the placed object back to its item type, completing the two-way link with the
        /// item's generic base.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(HangingSteelSign3x6Item); } }
    }

    /// <summary>
    /// Inventory item for the 4x1 sign, linked to HangingSteelSign4x1Object through its generic
    /// base.
    /// </summary>
    [Serialized]
    
    public class HangingSteelSign4x1Item : WorldObjectItem<HangingSteelSign4x1Object>
    
    {
        public override LocString DisplayName { get { return Localizer.DoStr("HangingSteelSign4x1"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Steel Sign 4x1"); } }

        static HangingSteelSign4x1Item()
        {
        }
    }

    /// <summary>
    /// Recipe for the 4x1 sign, the smallest size here: 4 x 1 = 4 steel and a base time of 4
    /// minutes.
    /// </summary>
    [RequiresSkill( typeof (AdvancedSmeltingSkill), 0)]
    public class HangingSteelSign4x1Recipe : Recipe
    {
        public HangingSteelSign4x1Recipe()
        {
            this.Products = new CraftingElement[] { new CraftingElement<HangingSteelSign4x1Item>(1) };

            // Four screws and four steel, so the screw and steel counts are equal only at this
            // size.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>( 4), 
                new CraftingElement<SteelItem>(4)
            };
            // Base time 4 matches the 4 steel, following the same area rule as every other recipe.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingSteelSign4x1Recipe), Item.Get<HangingSteelSign4x1Item>().UILink(), 4,typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Steel Sign 4x1"), typeof(HangingSteelSign4x1Recipe));
            
            // Registered on the machinist table after products, ingredients and time are set.
            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);
        }
    }

    /// <summary>
    /// Placed 4x1 sign with the same three required components and setup as the other sizes.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]//Text autofill setup in initialize
    [RequireComponent(typeof(MinimapComponent))]
    public class HangingSteelSign4x1Object : WorldObject, IRepresentsItem

    {
        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Steel Sign 4x1"); } }

        protected override void Initialize()
        {
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            // Same 700 value as the other signs.
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
        /// <summary>
        /// Points back to HangingSteelSign4x1Item.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(HangingSteelSign4x1Item); } }
    }

    /// <summary>
    /// Inventory item for the 4x2 sign, linked to HangingSteelSign4x2Object.
    /// </summary>
    [Serialized]
    
    public class HangingSteelSign4x2Item : WorldObjectItem<HangingSteelSign4x2Object>
    
    {
        public override LocString DisplayName { get { return Localizer.DoStr("HangingSteelSign4x2"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Steel Sign 4x2"); } }

        static HangingSteelSign4x2Item()
        {
        }
    }

    /// <summary>
    /// Recipe for the 4x2 sign: 4 x 2 = 8 steel plus the fixed 4 screws.
    /// </summary>
    [RequiresSkill( typeof (AdvancedSmeltingSkill), 0)]
    public class HangingSteelSign4x2Recipe : Recipe
    {
        public HangingSteelSign4x2Recipe()
        {
            this.Products = new CraftingElement[] { new CraftingElement<HangingSteelSign4x2Item>(1) };

            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>( 4), 
                new CraftingElement<SteelItem>(8)
            };
            // Base time 8, twice the 4x1 sign, since time grows with area just as steel does.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingSteelSign4x2Recipe), Item.Get<HangingSteelSign4x2Item>().UILink(), 8,typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Steel Sign 4x2"), typeof(HangingSteelSign4x2Recipe));
            
            // Registered on the machinist table last, after the recipe is complete.
            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);
        }
    }

    /// <summary>
    /// Placed 4x2 sign; its setup is identical to every other size apart from the types it names.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]//Text autofill setup in initialize
    [RequireComponent(typeof(MinimapComponent))]
    public class HangingSteelSign4x2Object : WorldObject, IRepresentsItem

    {
        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Steel Sign 4x2"); } }

        protected override void Initialize()
        {
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
        /// <summary>
        /// Points back to HangingSteelSign4x2Item.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(HangingSteelSign4x2Item); } }
    }

    /// <summary>
    /// Inventory item for the 4x3 sign, linked to HangingSteelSign4x3Object.
    /// </summary>
    [Serialized]
    
    public class HangingSteelSign4x3Item : WorldObjectItem<HangingSteelSign4x3Object>
    
    {
        public override LocString DisplayName { get { return Localizer.DoStr("HangingSteelSign4x3"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Steel Sign 4x3"); } }

        static HangingSteelSign4x3Item()
        {
        }
    }

    /// <summary>
    /// Recipe for the 4x3 sign: 4 x 3 = 12 steel and 4 screws.
    /// </summary>
    [RequiresSkill( typeof (AdvancedSmeltingSkill), 0)]
    public class HangingSteelSign4x3Recipe : Recipe
    {
        public HangingSteelSign4x3Recipe()
        {
            this.Products = new CraftingElement[] { new CraftingElement<HangingSteelSign4x3Item>(1) };

            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>( 4), 
                new CraftingElement<SteelItem>(12)
            };
            // Base time 12, equal to the steel count.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingSteelSign4x3Recipe), Item.Get<HangingSteelSign4x3Item>().UILink(), 12,typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Steel Sign 4x3"), typeof(HangingSteelSign4x3Recipe));
            
            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);
        }
    }

    /// <summary>
    /// Placed 4x3 sign with auth, text and minimap components.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]//Text autofill setup in initialize
    [RequireComponent(typeof(MinimapComponent))]
    public class HangingSteelSign4x3Object : WorldObject, IRepresentsItem

    {
        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Steel Sign 4x3"); } }

        protected override void Initialize()
        {
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
        /// <summary>
        /// Points back to HangingSteelSign4x3Item.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(HangingSteelSign4x3Item); } }
    }

    /// <summary>
    /// Inventory item for the 4x4 sign, linked to HangingSteelSign4x4Object.
    /// </summary>
    [Serialized]
    
    public class HangingSteelSign4x4Item : WorldObjectItem<HangingSteelSign4x4Object>
    
    {
        public override LocString DisplayName { get { return Localizer.DoStr("HangingSteelSign4x4"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Steel Sign 4x4"); } }

        static HangingSteelSign4x4Item()
        {
        }
    }

    /// <summary>
    /// Recipe for the 4x4 sign: 4 x 4 = 16 steel and 4 screws.
    /// </summary>
    [RequiresSkill( typeof (AdvancedSmeltingSkill), 0)]
    public class HangingSteelSign4x4Recipe : Recipe
    {
        public HangingSteelSign4x4Recipe()
        {
            this.Products = new CraftingElement[] { new CraftingElement<HangingSteelSign4x4Item>(1) };

            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>( 4), 
                new CraftingElement<SteelItem>(16)
            };
            // Base time 16, equal to the steel count.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingSteelSign4x4Recipe), Item.Get<HangingSteelSign4x4Item>().UILink(), 16,typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Steel Sign 4x4"), typeof(HangingSteelSign4x4Recipe));
            
            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);
        }
    }

    /// <summary>
    /// Placed 4x4 sign with the same component setup as the other sizes.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]//Text autofill setup in initialize
    [RequireComponent(typeof(MinimapComponent))]
    public class HangingSteelSign4x4Object : WorldObject, IRepresentsItem

    {
        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Steel Sign 4x4"); } }

        protected override void Initialize()
        {
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
        /// <summary>
        /// Points back to HangingSteelSign4x4Item.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(HangingSteelSign4x4Item); } }
    }

    /// <summary>
    /// Inventory item for the 4x5 sign, linked to HangingSteelSign4x5Object.
    /// </summary>
    [Serialized]
    
    public class HangingSteelSign4x5Item : WorldObjectItem<HangingSteelSign4x5Object>
    
    {
        public override LocString DisplayName { get { return Localizer.DoStr("HangingSteelSign4x5"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Steel Sign 4x5"); } }

        static HangingSteelSign4x5Item()
        {
        }
    }

    /// <summary>
    /// Recipe for the 4x5 sign: 4 x 5 = 20 steel and 4 screws.
    /// </summary>
    [RequiresSkill( typeof (AdvancedSmeltingSkill), 0)]
    public class HangingSteelSign4x5Recipe : Recipe
    {
        public HangingSteelSign4x5Recipe()
        {
            this.Products = new CraftingElement[] { new CraftingElement<HangingSteelSign4x5Item>(1) };

            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>( 4), 
                new CraftingElement<SteelItem>(20)
            };
            // Base time 20, equal to the steel count.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingSteelSign4x5Recipe), Item.Get<HangingSteelSign4x5Item>().UILink(), 20,typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Steel Sign 4x5"), typeof(HangingSteelSign4x5Recipe));
            
            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);
        }
    }

    /// <summary>
    /// Placed 4x5 sign with the same component setup as the other sizes.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]//Text autofill setup in initialize
    [RequireComponent(typeof(MinimapComponent))]
    public class HangingSteelSign4x5Object : WorldObject, IRepresentsItem

    {
        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Steel Sign 4x5"); } }

        protected override void Initialize()
        {
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
        /// <summary>
        /// Points back to HangingSteelSign4x5Item.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(HangingSteelSign4x5Item); } }
    }

    /// <summary>
    /// Inventory item for the 4x6 sign, linked to HangingSteelSign4x6Object.
    /// </summary>
    [Serialized]
    
    public class HangingSteelSign4x6Item : WorldObjectItem<HangingSteelSign4x6Object>
    
    {
        public override LocString DisplayName { get { return Localizer.DoStr("HangingSteelSign4x6"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Steel Sign 4x6"); } }

        static HangingSteelSign4x6Item()
        {
        }
    }

    /// <summary>
    /// Recipe for the 4x6 sign, the largest here: 4 x 6 = 24 steel and 4 screws.
    /// </summary>
    [RequiresSkill( typeof (AdvancedSmeltingSkill), 0)]
    public class HangingSteelSign4x6Recipe : Recipe
    {
        public HangingSteelSign4x6Recipe()
        {
            this.Products = new CraftingElement[] { new CraftingElement<HangingSteelSign4x6Item>(1) };

            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>( 4), 
                new CraftingElement<SteelItem>(24)
            };
            // Base time 24, the longest of the nine recipes and equal to the steel count.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingSteelSign4x6Recipe), Item.Get<HangingSteelSign4x6Item>().UILink(), 24,typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Steel Sign 4x6"), typeof(HangingSteelSign4x6Recipe));
            
            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);
        }
    }

    /// <summary>
    /// Placed 4x6 sign with the same component setup as the other sizes.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]//Text autofill setup in initialize
    [RequireComponent(typeof(MinimapComponent))]
    public class HangingSteelSign4x6Object : WorldObject, IRepresentsItem

    {
        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Steel Sign 4x6"); } }

        protected override void Initialize()
        {
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
        /// <summary>
        /// Points back to HangingSteelSign4x6Item.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(HangingSteelSign4x6Item); } }
    }

    /// <summary>
    /// Inventory item for the 5x1 sign, linked to HangingSteelSign5x1Object.
    /// </summary>
    [Serialized]
    
    public class HangingSteelSign5x1Item : WorldObjectItem<HangingSteelSign5x1Object>
    
    {
        public override LocString DisplayName { get { return Localizer.DoStr("HangingSteelSign5x1"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Steel Sign 5x1"); } }

        static HangingSteelSign5x1Item()
        {
        }
    }

    /// <summary>
    /// Recipe for the 5x1 sign: 5 x 1 = 5 steel and 4 screws.
    /// </summary>
    [RequiresSkill( typeof (AdvancedSmeltingSkill), 0)]
    public class HangingSteelSign5x1Recipe : Recipe
    {
        public HangingSteelSign5x1Recipe()
        {
            this.Products = new CraftingElement[] { new CraftingElement<HangingSteelSign5x1Item>(1) };

            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>( 4), 
                new CraftingElement<SteelItem>(5)
            };
            // Base time 5, one more than the 4x1 sign because its area is one larger.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingSteelSign5x1Recipe), Item.Get<HangingSteelSign5x1Item>().UILink(), 5,typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Steel Sign 5x1"), typeof(HangingSteelSign5x1Recipe));
            
            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);
        }
    }

    /// <summary>
    /// Placed 5x1 sign with the same component setup as the other sizes.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]//Text autofill setup in initialize
    [RequireComponent(typeof(MinimapComponent))]
    public class HangingSteelSign5x1Object : WorldObject, IRepresentsItem

    {
        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Steel Sign 5x1"); } }

        protected override void Initialize()
        {
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
        /// <summary>
        /// Points back to HangingSteelSign5x1Item.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(HangingSteelSign5x1Item); } }
    }

    /// <summary>
    /// Inventory item for the 5x2 sign, linked to HangingSteelSign5x2Object.
    /// </summary>
    [Serialized]
    
    public class HangingSteelSign5x2Item : WorldObjectItem<HangingSteelSign5x2Object>
    
    {
        public override LocString DisplayName { get { return Localizer.DoStr("HangingSteelSign5x2"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Steel Sign 5x2"); } }

        static HangingSteelSign5x2Item()
        {
        }
    }

    /// <summary>
    /// Recipe for the 5x2 sign: 5 x 2 = 10 steel and 4 screws.
    /// </summary>
    [RequiresSkill( typeof (AdvancedSmeltingSkill), 0)]
    public class HangingSteelSign5x2Recipe : Recipe
    {
        public HangingSteelSign5x2Recipe()
        {
            this.Products = new CraftingElement[] { new CraftingElement<HangingSteelSign5x2Item>(1) };

            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>( 4), 
                new CraftingElement<SteelItem>(10)
            };
            // Base time 10, equal to the steel count and double the 5x1 sign.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingSteelSign5x2Recipe), Item.Get<HangingSteelSign5x2Item>().UILink(), 10,typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Steel Sign 5x2"), typeof(HangingSteelSign5x2Recipe));
            
            // Registered on the machinist table once the recipe is fully built, like the other
            // eight.
            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);
        }
    }

    /// <summary>
    /// Placed 5x2 sign with the same component setup as the other sizes.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]//Text autofill setup in initialize
    [RequireComponent(typeof(MinimapComponent))]
    public class HangingSteelSign5x2Object : WorldObject, IRepresentsItem

    {
        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Steel Sign 5x2"); } }

        protected override void Initialize()
        {
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
        /// <summary>
        /// Points back to HangingSteelSign5x2Item, closing the last item-object pair in the file.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(HangingSteelSign5x2Item); } }
    }

}
