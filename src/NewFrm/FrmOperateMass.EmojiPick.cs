/*
 * Turns the emoji name held in emjoy into a code in two steps, a string-to-index table and then an
 * index-to-code switch, and writes the result into the message box with a marker string on each
 * side. The table is built on the first call only and kept in EmojiTable.indexes, so later calls
 * do just a hash lookup. After the switch, emjoy holds the code in place of the name. The handler
 * then works on the message box: it may clear placeholder text, splices the wrapped code in at the
 * caret, moves the caret past it and hides the panel. Every table key, every code and both markers
 * come from e8Z2cyNK3 calls with numeric arguments.
 */
using System;
using System.Collections.Generic;

namespace LanteNix.NewFrm
{
	public partial class FrmOperateMass : BaseFrm
	{
		private sealed partial class EmojiPick
		{
			/// <summary>
			/// The picked emoji's name, then its code.
			/// </summary>
			public string emjoy;

			/// <summary>
			/// The form whose message box receives the emoji.
			/// </summary>
			public FrmOperateMass form;

			/// <summary>
			/// The (object, EventArgs) shape fits the EventHandler delegate, but neither sender nor
			/// e is read. All input comes from the emjoy field and from what is reached through form.
			/// NoInlining keeps the JIT from folding this method into its callers, so it always
			/// runs as its own call. The order of steps matters: translate the name, clear the
			/// placeholder, insert, move the caret, then hide the panel. If the insertion came
			/// before the placeholder check, the text would no longer equal the placeholder, so the
			/// placeholder would stay mixed into the message.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public void Insert(object sender, EventArgs e)
			{
				// The lookup below uses this local copy while the switch overwrites the field.
				// After a match, the field holds only the code and the name is gone, so a repeat
				// call would look up that code as if it were a name.
				string text = this.emjoy;
				// A null name skips the whole translation, but the insertion below still runs.
				// String concatenation treats a null emjoy as empty, so then only the two markers
				// end up in the message box.
				if (text != null)
				{
					// The table is built only while EmojiTable.indexes is null and is stored there
					// afterwards, so its 122 entries are created once and every later pick reuses them.
					if (EmojiTable.indexes == null)
					{
						// Capacity 122 equals the number of Add calls below (indexes 0 to 121), so
						// the dictionary is sized once and never grows while it is filled. It uses
						// the default ordinal, case-sensitive string comparer, so a picked name
						// must match a key exactly, letter case included.
						Dictionary<string, int> dictionary = new Dictionary<string, int>(122);
						// Each entry pairs a name returned by e8Z2cyNK3 with the index that the
						// switch below uses. Add throws ArgumentException when a key is already
						// present, so all 122 calls must yield distinct strings. If one does not,
						// the first pick fails before EmojiTable.indexes is assigned, and the next pick
						// tries to build the table again from the start.
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(1210), 0);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(6950), 1);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(1204), 2);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(11986), 3);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(1216), 4);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(11992), 5);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(11998), 6);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(12004), 7);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59470), 8);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59476), 9);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59482), 10);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(38702), 11);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59490), 12);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59498), 13);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59506), 14);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59514), 15);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59522), 16);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59530), 17);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59538), 18);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59546), 19);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59554), 20);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59562), 21);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59570), 22);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59578), 23);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59586), 24);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59594), 25);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59602), 26);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59610), 27);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59618), 28);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59626), 29);
						// Indexes run without gaps from 0 upward in the order of the Add calls;
						// this value, 30, selects case 30 in the switch. The link between a name
						// and its code is just this number matching a case label, so adding an
						// entry in the middle means renumbering both lists.
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(29792), 30);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59634), 31);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59642), 32);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59650), 33);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59658), 34);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59666), 35);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59674), 36);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59682), 37);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59690), 38);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59698), 39);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59706), 40);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59714), 41);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59722), 42);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59730), 43);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59738), 44);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59746), 45);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59754), 46);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59762), 47);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59770), 48);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59778), 49);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59786), 50);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59794), 51);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59802), 52);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59810), 53);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59818), 54);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59826), 55);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59834), 56);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59842), 57);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59850), 58);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59858), 59);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59866), 60);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59874), 61);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59882), 62);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59890), 63);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59898), 64);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59906), 65);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59914), 66);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59922), 67);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59930), 68);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59938), 69);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59946), 70);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59954), 71);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59962), 72);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59970), 73);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59978), 74);
						// Worked path: a name equal to this key makes TryGetValue return 75, case
						// 75 runs, and emjoy becomes the result of e8Z2cyNK3(60974).
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59986), 75);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(59994), 76);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60002), 77);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60010), 78);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60018), 79);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60026), 80);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60034), 81);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60042), 82);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60050), 83);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60058), 84);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60066), 85);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60074), 86);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60082), 87);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60090), 88);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60098), 89);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60106), 90);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60114), 91);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60122), 92);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60130), 93);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60138), 94);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60146), 95);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60154), 96);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60162), 97);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60170), 98);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(14918), 99);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60178), 100);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60188), 101);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60198), 102);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60208), 103);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60218), 104);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60228), 105);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60238), 106);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60248), 107);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60258), 108);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60268), 109);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60278), 110);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60288), 111);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(38710), 112);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60298), 113);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60308), 114);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60318), 115);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60328), 116);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60338), 117);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60348), 118);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60358), 119);
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60368), 120);
						// Last entry, index 121, matching case 121, the final label in the switch;
						// the switch has exactly one label per index.
						dictionary.Add(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60378), 121);
						// Assigned only after every Add has succeeded, so EmojiTable.indexes never holds a
						// partly filled table.
						EmojiTable.indexes = dictionary;
					}
					// Receives the index for a matched name; TryGetValue sets it to 0 when the
					// name is absent, but it is read only when the lookup succeeds.
					int index;
					// TryGetValue does not throw for an unknown key, and text is non-null here, so
					// no ArgumentNullException can arise. A name that is not in the table leaves
					// emjoy unchanged, so the raw name itself is what gets wrapped and inserted
					// below.
					if (EmojiTable.indexes.TryGetValue(text, out index))
					{
						// Maps the index to its code and stores it back into emjoy. Indexes come
						// only from the table, which holds 0 to 121, and every one of those has a
						// case, so no default branch is needed.
						switch (index)
						{
						case 0:
							// Index 0 resolves through argument 60388; several later cases reuse
							// this same argument.
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60388);
							break;
						case 1:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60396);
							break;
						case 2:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60404);
							break;
						case 3:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60410);
							break;
						case 4:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60418);
							break;
						case 5:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60426);
							break;
						case 6:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60434);
							break;
						case 7:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60442);
							break;
						case 8:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60450);
							break;
						case 9:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60456);
							break;
						case 10:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60464);
							break;
						case 11:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60472);
							break;
						case 12:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60480);
							break;
						case 13:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60488);
							break;
						case 14:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60496);
							break;
						case 15:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60504);
							break;
						case 16:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60512);
							break;
						case 17:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60518);
							break;
						case 18:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60526);
							break;
						case 19:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60534);
							break;
						case 20:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60540);
							break;
						case 21:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60548);
							break;
						case 22:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60556);
							break;
						case 23:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60564);
							break;
						case 24:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60572);
							break;
						case 25:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60580);
							break;
						case 26:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60586);
							break;
						case 27:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60594);
							break;
						case 28:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60602);
							break;
						case 29:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60610);
							break;
						// Worked path: the entry with key from e8Z2cyNK3(29792) carries index 30,
						// so that name becomes the string from e8Z2cyNK3(60618).
						case 30:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60618);
							break;
						case 31:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60626);
							break;
						case 32:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60634);
							break;
						case 33:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60642);
							break;
						case 34:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60648);
							break;
						case 35:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60654);
							break;
						case 36:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60662);
							break;
						case 37:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60668);
							break;
						case 38:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60676);
							break;
						case 39:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60684);
							break;
						case 40:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60692);
							break;
						case 41:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60700);
							break;
						case 42:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60708);
							break;
						case 43:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60716);
							break;
						case 44:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60726);
							break;
						case 45:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60734);
							break;
						case 46:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60744);
							break;
						case 47:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60754);
							break;
						case 48:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60762);
							break;
						case 49:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60770);
							break;
						case 50:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60778);
							break;
						case 51:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60788);
							break;
						case 52:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60796);
							break;
						case 53:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60804);
							break;
						case 54:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60810);
							break;
						case 55:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60818);
							break;
						case 56:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60826);
							break;
						case 57:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60834);
							break;
						case 58:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60842);
							break;
						case 59:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60850);
							break;
						case 60:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60858);
							break;
						case 61:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60866);
							break;
						case 62:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60872);
							break;
						case 63:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60880);
							break;
						case 64:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60888);
							break;
						case 65:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60896);
							break;
						case 66:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60904);
							break;
						case 67:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60912);
							break;
						case 68:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60920);
							break;
						case 69:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60928);
							break;
						case 70:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60936);
							break;
						case 71:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60944);
							break;
						case 72:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60950);
							break;
						case 73:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60958);
							break;
						case 74:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60966);
							break;
						case 75:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60974);
							break;
						case 76:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60982);
							break;
						case 77:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60990);
							break;
						case 78:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60998);
							break;
						case 79:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61006);
							break;
						case 80:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61012);
							break;
						case 81:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61018);
							break;
						case 82:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61026);
							break;
						case 83:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61034);
							break;
						case 84:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61042);
							break;
						case 85:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61050);
							break;
						case 86:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61058);
							break;
						case 87:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61066);
							break;
						case 88:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61074);
							break;
						case 89:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61082);
							break;
						case 90:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61090);
							break;
						case 91:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61098);
							break;
						case 92:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61106);
							break;
						case 93:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61114);
							break;
						case 94:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61122);
							break;
						case 95:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61130);
							break;
						case 96:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61138);
							break;
						case 97:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61146);
							break;
						case 98:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61154);
							break;
						case 99:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61162);
							break;
						case 100:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61170);
							break;
						case 101:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61178);
							break;
						case 102:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61186);
							break;
						case 103:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61194);
							break;
						case 104:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61204);
							break;
						case 105:
							// Same argument as case 0, as are cases 106, 107, 108 and 117, so
							// these six names all share whatever that call returns.
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60388);
							break;
						case 106:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60388);
							break;
						case 107:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60388);
							break;
						case 108:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60388);
							break;
						case 109:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61214);
							break;
						case 110:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61220);
							break;
						case 111:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61226);
							break;
						case 112:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61232);
							break;
						case 113:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61242);
							break;
						case 114:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61250);
							break;
						case 115:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61258);
							break;
						case 116:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61264);
							break;
						case 117:
							// Another index that reuses the case 0 argument; each case makes its
							// own call, so editing case 0 alone does not change what this name
							// inserts.
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(60388);
							break;
						case 118:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61270);
							break;
						case 119:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61278);
							break;
						case 120:
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61286);
							break;
						case 121:
							// Highest index. A new emoji needs both an Add with index 122 and a
							// matching case here. The capacity of 122 would then fall one short,
							// which still works but lets the dictionary resize once.
							this.emjoy = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(61294);
							break;
						}
					}
				}
				// Compares the whole text with the placeholder string from e8Z2cyNK3(28180). The
				// test is exact, so placeholder text the user has edited even by one character is
				// not cleared and stays in the message.
				if (this.form.txtContent.Text == e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(28180))
				{
					// Once the text is emptied, the caret can only be at 0, so the code lands at
					// the start of an empty message rather than inside the placeholder.
					this.form.txtContent.Text = string.Empty;
					// Black replaces the placeholder colour; without it the code and anything
					// typed after it would keep the placeholder's look.
					this.form.txtContent.ForeColor = System.Drawing.Color.Black;
				}
				// Read after the placeholder step, so message is either the user's message or an
				// empty string, never the placeholder.
				string message = this.form.txtContent.Text;
				// Wraps the code between the marker strings from e8Z2cyNK3(6914) and
				// e8Z2cyNK3(6920). wrapped.Length therefore counts both markers plus the code, which
				// the caret arithmetic below relies on.
				string wrapped = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(6914) + this.emjoy + e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(6920);
				// Saved before Text is reassigned, because setting Text on a TextBox resets the
				// caret, so the live SelectionStart no longer points at the insertion spot
				// afterwards.
				int selectionStart = this.form.txtContent.SelectionStart;
				// String.Insert accepts any index from 0 to message.Length, and SelectionStart
				// always lies in that range, so the splice does not go out of bounds. Any selected
				// text is kept and the code is placed just before it.
				message = message.Insert(this.form.txtContent.SelectionStart, wrapped);
				// Replaces the whole content in one assignment, so the box sees a single text
				// change for the insertion.
				this.form.txtContent.Text = message;
				// Puts the caret right after the inserted piece. With text "Hello", the caret at 5
				// and a wrapped of length 7, the caret moves to 12, the end of the new text, so the
				// next pick lands after this one.
				this.form.txtContent.SelectionStart = selectionStart + wrapped.Length;
				// Clears the flag and then copies it into panEmo.Visible, so the panel is hidden
				// and the flag agrees with what is on screen.
				this.form.emotionFlag = false;
				// Runs last, after the text is final, so the panel closes only once the code is in
				// place; an exception in any earlier step leaves the panel open.
				this.form.panEmo.Visible = this.form.emotionFlag;
			}
		}
	}

	/// <summary>
	/// The emoji name table, built on the first pick.
	/// </summary>
	internal static class EmojiTable
	{
		public static Dictionary<string, int> indexes;
	}
}
