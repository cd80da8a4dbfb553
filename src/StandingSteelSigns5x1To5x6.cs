/*
 * Defines six placeable steel signs, sizes 5x1 through 5x6, each built from three types that point
 * at one another: a world object carrying editable text and a minimap marker, an item that places
 * that object, and a recipe that crafts the item. The object names its item through
 * RepresentedItemType, and the item names its object through its generic base type, so both links
 * must refer to the same size. Costs follow one rule: every sign takes 5 iron plates, while steel
 * and base craft minutes both equal 5 times the second size number, so 5x4 needs 20 steel and 20
 * minutes. Each recipe registers itself with the machinist table from its own constructor.
 */
#region Usings
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Items;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Pipes;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.Chat;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Gameplay.Utils;
using Eco.Shared;
using Eco.Shared.Items;
using Eco.Shared.Localization;
using Eco.Shared.Math;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Simulation.Types;
using System;

#endregion

namespace Eco.Mods.TechTree
{
	/// <summary>
	/// The required components are the ones Initialize fetches with GetComponent; dropping one of
	/// these attributes leaves that lookup with no component to configure.
	/// </summary>
	[Serialized]
	[RequireComponent(typeof(PropertyAuthComponent))]
	[RequireComponent(typeof(CustomTextComponent))]
	[RequireComponent(typeof(MinimapComponent))]
	public class StandingSteelSign5x1Object : WorldObject, IRepresentsItem
	{
		/// <summary>
		/// Spaced name shown for the placed sign; the recipe registers itself under the same text.
		/// </summary>
		public override LocString DisplayName => Localizer.DoStr("Standing Steel Sign 5x1");

		/// <summary>
		/// Links the placed sign back to the item of the same size; it must name the 5x1 item to
		/// stay paired with the item class below.
		/// </summary>
		public virtual System.Type RepresentedItemType => typeof(StandingSteelSign5x1Item);

		/// <summary>
		/// Configures the two components guaranteed by the class attributes once the object is set
		/// up.
		/// </summary>
		protected override void Initialize()
		{
			// Every size passes the same "Sign" label, so this text alone does not tell a 5x1 from
			// a 5x6.
			this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
			// The same value is passed to the text component for every sign size in these files.
			this.GetComponent<CustomTextComponent>().Initialize(700);
		}

		/// <summary>
		/// Adds nothing to the base teardown; it only forwards the call.
		/// </summary>
		public override void Destroy()
		{
			base.Destroy();
		}
	}
	/// <summary>
	/// Inventory item whose generic argument ties it to the 5x1 world object it places.
	/// </summary>
	[Serialized]
	public class StandingSteelSign5x1Item : WorldObjectItem<StandingSteelSign5x1Object>
	{
		/// <summary>
		/// The item name is the compact form without spaces, while the description below and the
		/// object use the spaced form.
		/// </summary>
		public override LocString DisplayName { get { return Localizer.DoStr("StandingSteelSign5x1"); } }
		public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Steel Sign 5x1"); } }
	}
	/// <summary>
	/// Level 0 of Advanced Smelting is the requirement, so holding the skill at all is enough to
	/// craft this.
	/// </summary>
	[RequiresSkill(typeof(AdvancedSmeltingSkill), 0)]
	public class StandingSteelSign5x1Recipe : Recipe
	{
		/// <summary>
		/// Builds the recipe in order: products, ingredients and craft time first, then the name,
		/// and registration with the table last.
		/// </summary>
		public StandingSteelSign5x1Recipe()
		{
			// One finished sign per craft.
			this.Products = new CraftingElement[]
			{
				new CraftingElement<StandingSteelSign5x1Item>(){ Count = 1 },
			};
			// Width 5 sets the plate count and 5 times the height sets the steel: for 5x1 that is
			// 5 plates and 5 steel.
			this.Ingredients = new CraftingElement[]
			{
				new CraftingElement<IronPlateItem>(5),
				new CraftingElement<SteelItem>(5),
			};
			// Optionally assign skill mods to specify modifications to crafting time based on worker skill and specialty.
			this.CraftMinutes = CreateCraftTimeValue(typeof(StandingSteelSign5x1Recipe), Item.Get<StandingSteelSign5x1Item>().UILink(), 5, typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
			// The craft time above starts from 5 minutes, equal to the steel count, and hands the
			// skill and two talents to the time value so they can modify that base; the recipe is
			// then named with the spaced sign name.
			this.Initialize(Localizer.DoStr("Standing Steel Sign 5x1"), typeof(StandingSteelSign5x1Recipe));

			// Runs last, so the machinist table receives a recipe whose products, ingredients,
			// time and name are already set.
			CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);

		}
	}
}
namespace Eco.Mods.TechTree
{


	/// <summary>
	/// Same setup as the 5x1 object; only the size in the names and the represented item differ.
	/// </summary>
	[Serialized]
	[RequireComponent(typeof(PropertyAuthComponent))]
	[RequireComponent(typeof(CustomTextComponent))]
	[RequireComponent(typeof(MinimapComponent))]
	public class StandingSteelSign5x2Object : WorldObject, IRepresentsItem
	{
		public override LocString DisplayName => Localizer.DoStr("Standing Steel Sign 5x2");

		/// <summary>
		/// Must name the 5x2 item so this object and its item stay paired.
		/// </summary>
		public virtual System.Type RepresentedItemType => typeof(StandingSteelSign5x2Item);

		protected override void Initialize()
		{
			this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
			// Same text component value as every other size.
			this.GetComponent<CustomTextComponent>().Initialize(700);
		}

		public override void Destroy()
		{
			base.Destroy();
		}
	}
	/// <summary>
	/// Places the 5x2 world object named in its generic argument.
	/// </summary>
	[Serialized]
	public class StandingSteelSign5x2Item : WorldObjectItem<StandingSteelSign5x2Object>
	{
		public override LocString DisplayName { get { return Localizer.DoStr("StandingSteelSign5x2"); } }
		public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Steel Sign 5x2"); } }
	}
	/// <summary>
	/// Also needs only level 0 of Advanced Smelting.
	/// </summary>
	[RequiresSkill(typeof(AdvancedSmeltingSkill), 0)]
	public class StandingSteelSign5x2Recipe : Recipe
	{
		public StandingSteelSign5x2Recipe()
		{
			this.Products = new CraftingElement[]
			{
				new CraftingElement<StandingSteelSign5x2Item>(){ Count = 1 },
			};
			// For 5x2: 5 plates and 5 times 2 = 10 steel; the base time passed below is also 10
			// minutes.
			this.Ingredients = new CraftingElement[]
			{
				new CraftingElement<IronPlateItem>(5),
				new CraftingElement<SteelItem>(10),
			};
			// Optionally assign skill mods to specify modifications to crafting time based on worker skill and specialty.
			this.CraftMinutes = CreateCraftTimeValue(typeof(StandingSteelSign5x2Recipe), Item.Get<StandingSteelSign5x2Item>().UILink(), 10, typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
			this.Initialize(Localizer.DoStr("Standing Steel Sign 5x2"), typeof(StandingSteelSign5x2Recipe));

			// Registered with the machinist table after all fields are filled in.
			CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);

		}
	}
}
namespace Eco.Mods.TechTree
{


	/// <summary>
	/// Same component set and setup as the smaller signs.
	/// </summary>
	[Serialized]
	[RequireComponent(typeof(PropertyAuthComponent))]
	[RequireComponent(typeof(CustomTextComponent))]
	[RequireComponent(typeof(MinimapComponent))]
	public class StandingSteelSign5x3Object : WorldObject, IRepresentsItem
	{
		public override LocString DisplayName => Localizer.DoStr("Standing Steel Sign 5x3");

		/// <summary>
		/// Must name the 5x3 item to keep the pairing with the item below.
		/// </summary>
		public virtual System.Type RepresentedItemType => typeof(StandingSteelSign5x3Item);

		protected override void Initialize()
		{
			this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
			this.GetComponent<CustomTextComponent>().Initialize(700);
		}

		public override void Destroy()
		{
			base.Destroy();
		}
	}
	/// <summary>
	/// Places the 5x3 world object named in its generic argument.
	/// </summary>
	[Serialized]
	public class StandingSteelSign5x3Item : WorldObjectItem<StandingSteelSign5x3Object>
	{
		public override LocString DisplayName { get { return Localizer.DoStr("StandingSteelSign5x3"); } }
		public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Steel Sign 5x3"); } }
	}
	[RequiresSkill(typeof(AdvancedSmeltingSkill), 0)]
	public class StandingSteelSign5x3Recipe : Recipe
	{
		public StandingSteelSign5x3Recipe()
		{
			this.Products = new CraftingElement[]
			{
				new CraftingElement<StandingSteelSign5x3Item>(){ Count = 1 },
			};
			// For 5x3: 5 plates and 5 times 3 = 15 steel, with 15 base craft minutes below.
			this.Ingredients = new CraftingElement[]
			{
				new CraftingElement<IronPlateItem>(5),
				new CraftingElement<SteelItem>(15),
			};
			// Optionally assign skill mods to specify modifications to crafting time based on worker skill and specialty.
			this.CraftMinutes = CreateCraftTimeValue(typeof(StandingSteelSign5x3Recipe), Item.Get<StandingSteelSign5x3Item>().UILink(), 15, typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
			this.Initialize(Localizer.DoStr("Standing Steel Sign 5x3"), typeof(StandingSteelSign5x3Recipe));

			// Offered at the same machinist table as the other sizes.
			CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);

		}
	}
}
namespace Eco.Mods.TechTree
{


	/// <summary>
	/// Same component set and setup as the smaller signs.
	/// </summary>
	[Serialized]
	[RequireComponent(typeof(PropertyAuthComponent))]
	[RequireComponent(typeof(CustomTextComponent))]
	[RequireComponent(typeof(MinimapComponent))]
	public class StandingSteelSign5x4Object : WorldObject, IRepresentsItem
	{
		public override LocString DisplayName => Localizer.DoStr("Standing Steel Sign 5x4");

		/// <summary>
		/// Must name the 5x4 item so the object and item stay paired.
		/// </summary>
		public virtual System.Type RepresentedItemType => typeof(StandingSteelSign5x4Item);

		protected override void Initialize()
		{
			this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
			this.GetComponent<CustomTextComponent>().Initialize(700);
		}

		public override void Destroy()
		{
			base.Destroy();
		}
	}
	/// <summary>
	/// Places the 5x4 world object named in its generic argument.
	/// </summary>
	[Serialized]
	public class StandingSteelSign5x4Item : WorldObjectItem<StandingSteelSign5x4Object>
	{
		public override LocString DisplayName { get { return Localizer.DoStr("StandingSteelSign5x4"); } }
		public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Steel Sign 5x4"); } }
	}
	[RequiresSkill(typeof(AdvancedSmeltingSkill), 0)]
	public class StandingSteelSign5x4Recipe : Recipe
	{
		public StandingSteelSign5x4Recipe()
		{
			this.Products = new CraftingElement[]
			{
				new CraftingElement<StandingSteelSign5x4Item>(){ Count = 1 },
			};
			// For 5x4: 5 plates and 5 times 4 = 20 steel, with 20 base craft minutes below.
			this.Ingredients = new CraftingElement[]
			{
				new CraftingElement<IronPlateItem>(5),
				new CraftingElement<SteelItem>(20),
			};
			// Optionally assign skill mods to specify modifications to crafting time based on worker skill and specialty.
			this.CraftMinutes = CreateCraftTimeValue(typeof(StandingSteelSign5x4Recipe), Item.Get<StandingSteelSign5x4Item>().UILink(), 20, typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
			this.Initialize(Localizer.DoStr("Standing Steel Sign 5x4"), typeof(StandingSteelSign5x4Recipe));

			// Registered last, once the recipe is complete.
			CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);

		}
	}
}
namespace Eco.Mods.TechTree
{


	/// <summary>
	/// Same component set and setup as the smaller signs.
	/// </summary>
	[Serialized]
	[RequireComponent(typeof(PropertyAuthComponent))]
	[RequireComponent(typeof(CustomTextComponent))]
	[RequireComponent(typeof(MinimapComponent))]
	public class StandingSteelSign5x5Object : WorldObject, IRepresentsItem
	{
		public override LocString DisplayName => Localizer.DoStr("Standing Steel Sign 5x5");

		/// <summary>
		/// Must name the 5x5 item so the object and item stay paired.
		/// </summary>
		public virtual System.Type RepresentedItemType => typeof(StandingSteelSign5x5Item);

		protected override void Initialize()
		{
			this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
			this.GetComponent<CustomTextComponent>().Initialize(700);
		}

		public override void Destroy()
		{
			base.Destroy();
		}
	}
	/// <summary>
	/// Places the 5x5 world object named in its generic argument.
	/// </summary>
	[Serialized]
	public class StandingSteelSign5x5Item : WorldObjectItem<StandingSteelSign5x5Object>
	{
		public override LocString DisplayName { get { return Localizer.DoStr("StandingSteelSign5x5"); } }
		public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Steel Sign 5x5"); } }
	}
	[RequiresSkill(typeof(AdvancedSmeltingSkill), 0)]
	public class StandingSteelSign5x5Recipe : Recipe
	{
		public StandingSteelSign5x5Recipe()
		{
			this.Products = new CraftingElement[]
			{
				new CraftingElement<StandingSteelSign5x5Item>(){ Count = 1 },
			};
			// For 5x5: 5 plates and 5 times 5 = 25 steel, with 25 base craft minutes below.
			this.Ingredients = new CraftingElement[]
			{
				new CraftingElement<IronPlateItem>(5),
				new CraftingElement<SteelItem>(25),
			};
			// Optionally assign skill mods to specify modifications to crafting time based on worker skill and specialty.
			this.CraftMinutes = CreateCraftTimeValue(typeof(StandingSteelSign5x5Recipe), Item.Get<StandingSteelSign5x5Item>().UILink(), 25, typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
			this.Initialize(Localizer.DoStr("Standing Steel Sign 5x5"), typeof(StandingSteelSign5x5Recipe));

			// Registered last, once the recipe is complete.
			CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);

		}
	}
}
namespace Eco.Mods.TechTree
{


	/// <summary>
	/// Largest sign of the 5-wide set, set up the same way as the others.
	/// </summary>
	[Serialized]
	[RequireComponent(typeof(PropertyAuthComponent))]
	[RequireComponent(typeof(CustomTextComponent))]
	[RequireComponent(typeof(MinimapComponent))]
	public class StandingSteelSign5x6Object : WorldObject, IRepresentsItem
	{
		public override LocString DisplayName => Localizer.DoStr("Standing Steel Sign 5x6");

		/// <summary>
		/// Must name the 5x6 item so the object and item stay paired.
		/// </summary>
		public virtual System.Type RepresentedItemType => typeof(StandingSteelSign5x6Item);

		protected override void Initialize()
		{
			this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
			this.GetComponent<CustomTextComponent>().Initialize(700);
		}

		public override void Destroy()
		{
			base.Destroy();
		}
	}
	/// <summary>
	/// Places the 5x6 world object named in its generic argument.
	/// </summary>
	[Serialized]
	public class StandingSteelSign5x6Item : WorldObjectItem<StandingSteelSign5x6Object>
	{
		public override LocString DisplayName { get { return Localizer.DoStr("StandingSteelSign5x6"); } }
		public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Steel Sign 5x6"); } }
	}
	[RequiresSkill(typeof(AdvancedSmeltingSkill), 0)]
	public class StandingSteelSign5x6Recipe : Recipe
	{
		public StandingSteelSign5x6Recipe()
		{
			this.Products = new CraftingElement[]
			{
				new CraftingElement<StandingSteelSign5x6Item>(){ Count = 1 },
			};
			// For 5x6: 5 plates and 5 times 6 = 30 steel, with 30 base craft minutes below, the
			// most steel and time of the 5-wide signs.
			this.Ingredients = new CraftingElement[]
			{
				new CraftingElement<IronPlateItem>(5),
				new CraftingElement<SteelItem>(30),
			};
			// Optionally assign skill mods to specify modifications to crafting time based on worker skill and specialty.
			this.CraftMinutes = CreateCraftTimeValue(typeof(StandingSteelSign5x6Recipe), Item.Get<StandingSteelSign5x6Item>().UILink(), 30, typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
			this.Initialize(Localizer.DoStr("Standing Steel Sign 5x6"), typeof(StandingSteelSign5x6Recipe));

			// Registered last, once the recipe is complete.
			CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);

		}
	}
}
