/*
 * Resolves every pot of the level, and each of its numbered pieces, into a static Element field by
 * calling CameraControls.registerElement with a dotted path. It then packs those fields into fixed
 * arrays. Inside initLevel, data moves one way: a path string goes to registerElement, the result
 * goes into a field, and the field's value is copied into an array slot. Within this class only
 * the array initializers read the fields, so the arrays give other level code an ordered,
 * indexable view of the same results. Everything is static, so all readers share one set of
 * values, and that set comes from the most recent initLevel call, which must run before any field
 * or array here is read.
 */
using UnityEngine;

/// <summary>
/// Holds only static members and one static initializer, so no instance of this subclass is needed
/// to reach any of them, and nothing in this body calls into LevelBase.
/// </summary>
public class LevelBase102 : LevelBase
{
    /// <summary>
    /// Each pot has one field for the pot itself and one per piece, named potN_k with k counting up
    /// from 1, so pot44 owns pot44_1 through pot44_3. Within a group the declarations follow the
    /// order in which initLevel registers them, here 2, 3, 1 after the pot. That order has no
    /// effect on the arrays, because each array names its pieces explicitly.
    /// </summary>
    public static Element pot44;
    public static Element pot44_2;
    public static Element pot44_3;
    public static Element pot44_1;
    /// <summary>
    /// Piece counts differ from pot to pot: pot56 declares four pieces where pot44 has three.
    /// Adding a piece takes three edits that must agree: a field here, a registerElement call in
    /// initLevel, and an entry in the pot's array. Leave out the registration and the array holds
    /// the field's default value. Leave out the array entry and the piece is reachable only through
    /// its field.
    /// </summary>
    public static Element pot56;
    public static Element pot56_3;
    public static Element pot56_2;
    public static Element pot56_1;
    public static Element pot56_4;
    public static Element pot62;
    public static Element pot62_3;
    public static Element pot62_1;
    public static Element pot62_2;
    public static Element pot62_4;
    public static Element pot51;
    public static Element pot51_3;
    public static Element pot51_2;
    public static Element pot51_4;
    public static Element pot51_1;
    public static Element pot58;
    public static Element pot58_3;
    public static Element pot58_1;
    public static Element pot58_2;
    public static Element pot55;
    public static Element pot55_2;
    public static Element pot55_3;
    public static Element pot55_1;
    public static Element pot53;
    public static Element pot53_3;
    public static Element pot53_2;
    public static Element pot53_1;
    public static Element pot53_4;
    public static Element pot42;
    public static Element pot42_2;
    public static Element pot42_1;
    public static Element pot42_3;
    public static Element pot38;
    public static Element pot38_3;
    public static Element pot38_2;
    public static Element pot38_1;
    public static Element pot59;
    /// <summary>
    /// pot59 is one of four pots with five pieces, together with pot27, pot22 and pot48. Five is
    /// the largest piece count here and three the smallest, so code that walks a piece array should
    /// use its Length rather than assume a fixed size.
    /// </summary>
    public static Element pot59_5;
    public static Element pot59_4;
    public static Element pot59_3;
    public static Element pot59_2;
    public static Element pot59_1;
    public static Element pot65;
    public static Element pot65_3;
    public static Element pot65_2;
    public static Element pot65_1;
    public static Element pot40;
    public static Element pot40_4;
    public static Element pot40_3;
    public static Element pot40_2;
    public static Element pot40_1;
    public static Element pot66;
    public static Element pot66_3;
    public static Element pot66_2;
    public static Element pot66_1;
    public static Element pot41;
    public static Element pot41_4;
    public static Element pot41_3;
    public static Element pot41_2;
    public static Element pot41_1;
    public static Element pot61;
    public static Element pot61_4;
    public static Element pot61_3;
    public static Element pot61_2;
    public static Element pot61_1;
    public static Element pot60;
    public static Element pot60_3;
    public static Element pot60_2;
    public static Element pot60_1;
    public static Element pot71;
    public static Element pot71_3;
    public static Element pot71_2;
    public static Element pot71_1;
    public static Element pot70;
    public static Element pot70_4;
    public static Element pot70_3;
    public static Element pot70_2;
    public static Element pot70_1;
    public static Element pot72;
    public static Element pot72_3;
    public static Element pot72_2;
    public static Element pot72_1;
    public static Element pot46;
    public static Element pot46_3;
    public static Element pot46_2;
    public static Element pot46_1;
    public static Element pot39;
    public static Element pot39_3;
    public static Element pot39_2;
    public static Element pot39_1;
    public static Element pot54;
    public static Element pot54_3;
    public static Element pot54_2;
    public static Element pot54_1;
    public static Element pot67;
    public static Element pot67_3;
    public static Element pot67_2;
    public static Element pot67_1;
    public static Element pot45;
    public static Element pot45_3;
    public static Element pot45_2;
    public static Element pot45_1;
    public static Element pot63;
    public static Element pot63_3;
    public static Element pot63_2;
    public static Element pot63_1;
    public static Element pot69;
    public static Element pot69_3;
    public static Element pot69_2;
    public static Element pot69_1;
    public static Element pot49;
    public static Element pot49_1;
    public static Element pot49_2;
    public static Element pot49_3;
    public static Element pot49_4;
    public static Element pot68;
    public static Element pot68_1;
    public static Element pot68_2;
    public static Element pot68_3;
    public static Element pot50;
    public static Element pot50_3;
    public static Element pot50_2;
    public static Element pot50_1;
    public static Element pot57;
    public static Element pot57_4;
    public static Element pot57_3;
    public static Element pot57_2;
    public static Element pot57_1;
    public static Element pot64;
    public static Element pot64_1;
    public static Element pot64_2;
    public static Element pot64_3;
    public static Element pot64_4;
    public static Element pot47;
    public static Element pot47_1;
    public static Element pot47_2;
    public static Element pot47_3;
    public static Element pot37;
    public static Element pot37_1;
    public static Element pot37_2;
    public static Element pot37_3;
    public static Element pot37_4;
    public static Element pot52;
    public static Element pot52_1;
    public static Element pot52_2;
    public static Element pot52_3;
    public static Element pot48;
    public static Element pot48_1;
    public static Element pot48_2;
    public static Element pot48_3;
    public static Element pot48_4;
    public static Element pot48_5;
    public static Element pot43;
    public static Element pot43_1;
    public static Element pot43_2;
    public static Element pot43_3;
    /// <summary>
    /// From pot28 down to pot14, most groups declare their pieces from the highest number to the
    /// lowest, for example pot27 as 5, 4, 3, 2, 1 and pot14 as 4, 3, 2, 1. The matching arrays
    /// still list them from 1 upward.
    /// </summary>
    public static Element pot28;
    public static Element pot28_3;
    public static Element pot28_2;
    public static Element pot28_1;
    public static Element pot27;
    public static Element pot27_5;
    public static Element pot27_4;
    public static Element pot27_3;
    public static Element pot27_2;
    public static Element pot27_1;
    public static Element pot25;
    public static Element pot25_3;
    public static Element pot25_2;
    public static Element pot25_1;
    public static Element pot26;
    public static Element pot26_4;
    public static Element pot26_3;
    public static Element pot26_2;
    public static Element pot26_1;
    public static Element pot19;
    public static Element pot19_3;
    public static Element pot19_2;
    public static Element pot19_1;
    public static Element pot18;
    public static Element pot18_4;
    public static Element pot18_3;
    public static Element pot18_2;
    public static Element pot18_1;
    public static Element pot16;
    public static Element pot16_1;
    public static Element pot16_2;
    public static Element pot16_3;
    public static Element pot16_4;
    public static Element pot17;
    public static Element pot17_1;
    public static Element pot17_2;
    public static Element pot17_3;
    public static Element pot15;
    public static Element pot15_3;
    public static Element pot15_2;
    public static Element pot15_1;
    public static Element pot14;
    public static Element pot14_4;
    public static Element pot14_3;
    public static Element pot14_2;
    public static Element pot14_1;
    /// <summary>
    /// These four props sit between pot14 and pot1 in the listing but go into no array. Their
    /// fields are the only way to reach them.
    /// </summary>
    public static Element Roundcube;
    public static Element Cylinder;
    /// <summary>
    /// Declared with the same Element type and filled by the same registerElement call as every
    /// pot. Nothing here gives it separate handling.
    /// </summary>
    public static Element autoCamera;
    public static Element floorInnerSecretLevel;
    /// <summary>
    /// The groups from pot1 through pot23 declare their pieces in ascending order. Because the
    /// arrays pick pieces by name, this ordering and the descending ordering above yield identical
    /// array layouts.
    /// </summary>
    public static Element pot1;
    public static Element pot1_1;
    public static Element pot1_2;
    public static Element pot1_3;
    public static Element pot10;
    public static Element pot10_1;
    public static Element pot10_2;
    public static Element pot10_3;
    public static Element pot11;
    public static Element pot11_1;
    public static Element pot11_2;
    public static Element pot11_3;
    public static Element pot12;
    public static Element pot12_1;
    public static Element pot12_2;
    public static Element pot12_3;
    public static Element pot24;
    public static Element pot24_1;
    public static Element pot24_2;
    public static Element pot24_3;
    public static Element pot3;
    public static Element pot3_1;
    public static Element pot3_2;
    public static Element pot3_3;
    public static Element pot4;
    public static Element pot4_1;
    public static Element pot4_2;
    public static Element pot4_3;
    public static Element pot5;
    public static Element pot5_1;
    public static Element pot5_2;
    public static Element pot5_3;
    public static Element pot6;
    public static Element pot6_1;
    public static Element pot6_2;
    public static Element pot6_3;
    public static Element pot6_4;
    public static Element pot7;
    public static Element pot7_1;
    public static Element pot7_2;
    public static Element pot7_3;
    public static Element pot8;
    public static Element pot8_1;
    public static Element pot8_2;
    public static Element pot8_3;
    public static Element pot9;
    public static Element pot9_1;
    public static Element pot9_2;
    public static Element pot9_3;
    public static Element pot9_4;
    public static Element pot2;
    public static Element pot2_1;
    public static Element pot2_2;
    public static Element pot2_3;
    public static Element pot2_4;
    public static Element pot13;
    public static Element pot13_1;
    public static Element pot13_2;
    public static Element pot13_3;
    public static Element pot21;
    public static Element pot21_1;
    public static Element pot21_2;
    public static Element pot21_3;
    public static Element pot21_4;
    public static Element pot20;
    public static Element pot20_1;
    public static Element pot20_2;
    public static Element pot20_3;
    public static Element pot22;
    public static Element pot22_1;
    public static Element pot22_2;
    public static Element pot22_3;
    public static Element pot22_4;
    public static Element pot22_5;
    public static Element pot23;
    public static Element pot23_1;
    public static Element pot23_2;
    public static Element pot23_3;
    /// <summary>
    /// From pot36 onward the piece order is mixed again: pot36 declares 3, 1, 2, and pot33 declares
    /// 4, 1, 2, 3. pot36_List and pot33_List are nonetheless ordered 1, 2, 3 and 1, 2, 3, 4.
    /// </summary>
    public static Element pot36;
    public static Element pot36_3;
    public static Element pot36_1;
    public static Element pot36_2;
    public static Element pot33;
    public static Element pot33_4;
    public static Element pot33_1;
    public static Element pot33_2;
    public static Element pot33_3;
    public static Element pot31;
    public static Element pot31_1;
    public static Element pot31_3;
    public static Element pot31_2;
    public static Element pot34;
    public static Element pot34_2;
    public static Element pot34_1;
    public static Element pot34_3;
    public static Element pot35;
    public static Element pot35_1;
    public static Element pot35_4;
    public static Element pot35_2;
    public static Element pot35_3;
    public static Element pot30;
    public static Element pot30_4;
    public static Element pot30_2;
    public static Element pot30_1;
    public static Element pot30_3;
    public static Element pot32;
    public static Element pot32_4;
    public static Element pot32_1;
    public static Element pot32_2;
    public static Element pot32_3;
    public static Element pot29;
    public static Element pot29_1;
    public static Element pot29_3;
    public static Element pot29_2;

    // list of Elements
    public static Element[] pot66_List;
    /// <summary>
    /// There is one piece array per pot, 72 in all. Each holds that pot's pieces in ascending piece
    /// number, so index i is piece i + 1, and none includes the pot it belongs to. The declarations
    /// follow no numeric order. Every array is assigned a fresh instance on each initLevel call, so
    /// code that kept a reference from an earlier call still sees the earlier contents.
    /// </summary>
    public static Element[] pot14_List;
    public static Element[] pot56_List;
    public static Element[] pot20_List;
    public static Element[] pot16_List;
    public static Element[] pot23_List;
    public static Element[] pot58_List;
    public static Element[] pot25_List;
    public static Element[] pot34_List;
    /// <summary>
    /// Indexed by pot number minus one: potList[0] is pot1, potList[43] is pot44 and potList[71] is
    /// pot72, even though pot44 is registered first. It contains only the 72 pots, with none of
    /// their pieces and none of the four props.
    /// </summary>
    public static Element[] potList;
    public static Element[] pot26_List;
    public static Element[] pot9_List;
    public static Element[] pot2_List;
    public static Element[] pot60_List;
    public static Element[] pot64_List;
    public static Element[] pot72_List;
    public static Element[] pot3_List;
    public static Element[] pot62_List;
    public static Element[] pot22_List;
    public static Element[] pot39_List;
    public static Element[] pot18_List;
    public static Element[] pot55_List;
    public static Element[] pot67_List;
    public static Element[] pot32_List;
    public static Element[] pot43_List;
    public static Element[] pot6_List;
    public static Element[] pot51_List;
    public static Element[] pot15_List;
    public static Element[] pot31_List;
    public static Element[] pot41_List;
    public static Element[] pot71_List;
    public static Element[] pot68_List;
    public static Element[] pot27_List;
    public static Element[] pot57_List;
    public static Element[] pot53_List;
    public static Element[] pot54_List;
    public static Element[] pot7_List;
    public static Element[] pot70_List;
    public static Element[] pot30_List;
    public static Element[] pot59_List;
    public static Element[] pot63_List;
    public static Element[] pot47_List;
    public static Element[] pot42_List;
    public static Element[] pot21_List;
    public static Element[] pot69_List;
    public static Element[] pot45_List;
    public static Element[] pot61_List;
    public static Element[] pot38_List;
    public static Element[] pot10_List;
    public static Element[] pot11_List;
    public static Element[] pot29_List;
    public static Element[] pot40_List;
    public static Element[] pot4_List;
    public static Element[] pot5_List;
    public static Element[] pot33_List;
    public static Element[] pot48_List;
    public static Element[] pot44_List;
    public static Element[] pot28_List;
    public static Element[] pot37_List;
    public static Element[] pot35_List;
    public static Element[] pot24_List;
    public static Element[] pot12_List;
    public static Element[] pot52_List;
    public static Element[] pot17_List;
    public static Element[] pot65_List;
    public static Element[] pot8_List;
    public static Element[] pot19_List;
    public static Element[] pot50_List;
    public static Element[] pot1_List;
    public static Element[] pot36_List;
    public static Element[] pot46_List;
    public static Element[] pot49_List;
    public static Element[] pot13_List;

    /// <summary>
    /// Runs in two phases whose order matters: first every registerElement call, then every array.
    /// An array initializer copies the values its fields hold when the array is built. If an array
    /// were built before its fields were assigned, it would store their default values, and
    /// assigning the fields afterwards would not update that array. A second call replaces every
    /// field and every array with the results of new lookups.
    /// </summary>
    public static void initLevel()
    {
        // A top-level pot uses its bare name as the path. A piece path is the pot name, a dot,
        // then the piece name, so pot44's pieces are "pot44.pot44_1" through "pot44.pot44_3".
        // Renaming pot44 therefore means editing its own string and every piece string that starts
        // with it.
        pot44 = CameraControls.registerElement("pot44");
        // Pieces are registered in the order they are declared, here 2, 3, 1. The arrays built
        // below do not depend on this order, because each array names its pieces explicitly.
        pot44_2 = CameraControls.registerElement("pot44.pot44_2");
        pot44_3 = CameraControls.registerElement("pot44.pot44_3");
        pot44_1 = CameraControls.registerElement("pot44.pot44_1");
        pot56 = CameraControls.registerElement("pot56");
        // pot56 registers 3, 2, 1, 4. In pot56_List that becomes 1, 2, 3, 4, so pot56_3, the first
        // piece registered here, lands at index 2.
        pot56_3 = CameraControls.registerElement("pot56.pot56_3");
        pot56_2 = CameraControls.registerElement("pot56.pot56_2");
        pot56_1 = CameraControls.registerElement("pot56.pot56_1");
        pot56_4 = CameraControls.registerElement("pot56.pot56_4");
        pot62 = CameraControls.registerElement("pot62");
        pot62_3 = CameraControls.registerElement("pot62.pot62_3");
        pot62_1 = CameraControls.registerElement("pot62.pot62_1");
        pot62_2 = CameraControls.registerElement("pot62.pot62_2");
        pot62_4 = CameraControls.registerElement("pot62.pot62_4");
        pot51 = CameraControls.registerElement("pot51");
        // pot51 registers 3, 2, 4, 1. In pot51_List, pot51_1 is at index 0 even though it is
        // registered last in this group.
        pot51_3 = CameraControls.registerElement("pot51.pot51_3");
        pot51_2 = CameraControls.registerElement("pot51.pot51_2");
        pot51_4 = CameraControls.registerElement("pot51.pot51_4");
        pot51_1 = CameraControls.registerElement("pot51.pot51_1");
        pot58 = CameraControls.registerElement("pot58");
        pot58_3 = CameraControls.registerElement("pot58.pot58_3");
        pot58_1 = CameraControls.registerElement("pot58.pot58_1");
        pot58_2 = CameraControls.registerElement("pot58.pot58_2");
        pot55 = CameraControls.registerElement("pot55");
        pot55_2 = CameraControls.registerElement("pot55.pot55_2");
        pot55_3 = CameraControls.registerElement("pot55.pot55_3");
        pot55_1 = CameraControls.registerElement("pot55.pot55_1");
        pot53 = CameraControls.registerElement("pot53");
        pot53_3 = CameraControls.registerElement("pot53.pot53_3");
        pot53_2 = CameraControls.registerElement("pot53.pot53_2");
        pot53_1 = CameraControls.registerElement("pot53.pot53_1");
        pot53_4 = CameraControls.registerElement("pot53.pot53_4");
        pot42 = CameraControls.registerElement("pot42");
        pot42_2 = CameraControls.registerElement("pot42.pot42_2");
        pot42_1 = CameraControls.registerElement("pot42.pot42_1");
        pot42_3 = CameraControls.registerElement("pot42.pot42_3");
        pot38 = CameraControls.registerElement("pot38");
        pot38_3 = CameraControls.registerElement("pot38.pot38_3");
        pot38_2 = CameraControls.registerElement("pot38.pot38_2");
        pot38_1 = CameraControls.registerElement("pot38.pot38_1");
        pot59 = CameraControls.registerElement("pot59");
        // pot59 registers its five pieces from the highest down. pot59_List reverses this, so
        // pot59_List[4] is pot59_5, the first piece registered in this group.
        pot59_5 = CameraControls.registerElement("pot59.pot59_5");
        pot59_4 = CameraControls.registerElement("pot59.pot59_4");
        pot59_3 = CameraControls.registerElement("pot59.pot59_3");
        pot59_2 = CameraControls.registerElement("pot59.pot59_2");
        pot59_1 = CameraControls.registerElement("pot59.pot59_1");
        pot65 = CameraControls.registerElement("pot65");
        pot65_3 = CameraControls.registerElement("pot65.pot65_3");
        pot65_2 = CameraControls.registerElement("pot65.pot65_2");
        pot65_1 = CameraControls.registerElement("pot65.pot65_1");
        pot40 = CameraControls.registerElement("pot40");
        pot40_4 = CameraControls.registerElement("pot40.pot40_4");
        pot40_3 = CameraControls.registerElement("pot40.pot40_3");
        pot40_2 = CameraControls.registerElement("pot40.pot40_2");
        pot40_1 = CameraControls.registerElement("pot40.pot40_1");
        pot66 = CameraControls.registerElement("pot66");
        pot66_3 = CameraControls.registerElement("pot66.pot66_3");
        pot66_2 = CameraControls.registerElement("pot66.pot66_2");
        pot66_1 = CameraControls.registerElement("pot66.pot66_1");
        pot41 = CameraControls.registerElement("pot41");
        pot41_4 = CameraControls.registerElement("pot41.pot41_4");
        pot41_3 = CameraControls.registerElement("pot41.pot41_3");
        pot41_2 = CameraControls.registerElement("pot41.pot41_2");
        pot41_1 = CameraControls.registerElement("pot41.pot41_1");
        pot61 = CameraControls.registerElement("pot61");
        pot61_4 = CameraControls.registerElement("pot61.pot61_4");
        pot61_3 = CameraControls.registerElement("pot61.pot61_3");
        pot61_2 = CameraControls.registerElement("pot61.pot61_2");
        pot61_1 = CameraControls.registerElement("pot61.pot61_1");
        pot60 = CameraControls.registerElement("pot60");
        pot60_3 = CameraControls.registerElement("pot60.pot60_3");
        pot60_2 = CameraControls.registerElement("pot60.pot60_2");
        pot60_1 = CameraControls.registerElement("pot60.pot60_1");
        pot71 = CameraControls.registerElement("pot71");
        pot71_3 = CameraControls.registerElement("pot71.pot71_3");
        pot71_2 = CameraControls.registerElement("pot71.pot71_2");
        pot71_1 = CameraControls.registerElement("pot71.pot71_1");
        pot70 = CameraControls.registerElement("pot70");
        pot70_4 = CameraControls.registerElement("pot70.pot70_4");
        pot70_3 = CameraControls.registerElement("pot70.pot70_3");
        pot70_2 = CameraControls.registerElement("pot70.pot70_2");
        pot70_1 = CameraControls.registerElement("pot70.pot70_1");
        pot72 = CameraControls.registerElement("pot72");
        pot72_3 = CameraControls.registerElement("pot72.pot72_3");
        pot72_2 = CameraControls.registerElement("pot72.pot72_2");
        pot72_1 = CameraControls.registerElement("pot72.pot72_1");
        pot46 = CameraControls.registerElement("pot46");
        pot46_3 = CameraControls.registerElement("pot46.pot46_3");
        pot46_2 = CameraControls.registerElement("pot46.pot46_2");
        pot46_1 = CameraControls.registerElement("pot46.pot46_1");
        pot39 = CameraControls.registerElement("pot39");
        pot39_3 = CameraControls.registerElement("pot39.pot39_3");
        pot39_2 = CameraControls.registerElement("pot39.pot39_2");
        pot39_1 = CameraControls.registerElement("pot39.pot39_1");
        pot54 = CameraControls.registerElement("pot54");
        pot54_3 = CameraControls.registerElement("pot54.pot54_3");
        pot54_2 = CameraControls.registerElement("pot54.pot54_2");
        pot54_1 = CameraControls.registerElement("pot54.pot54_1");
        pot67 = CameraControls.registerElement("pot67");
        pot67_3 = CameraControls.registerElement("pot67.pot67_3");
        pot67_2 = CameraControls.registerElement("pot67.pot67_2");
        pot67_1 = CameraControls.registerElement("pot67.pot67_1");
        pot45 = CameraControls.registerElement("pot45");
        pot45_3 = CameraControls.registerElement("pot45.pot45_3");
        pot45_2 = CameraControls.registerElement("pot45.pot45_2");
        pot45_1 = CameraControls.registerElement("pot45.pot45_1");
        pot63 = CameraControls.registerElement("pot63");
        pot63_3 = CameraControls.registerElement("pot63.pot63_3");
        pot63_2 = CameraControls.registerElement("pot63.pot63_2");
        pot63_1 = CameraControls.registerElement("pot63.pot63_1");
        pot69 = CameraControls.registerElement("pot69");
        pot69_3 = CameraControls.registerElement("pot69.pot69_3");
        pot69_2 = CameraControls.registerElement("pot69.pot69_2");
        pot69_1 = CameraControls.registerElement("pot69.pot69_1");
        pot49 = CameraControls.registerElement("pot49");
        pot49_1 = CameraControls.registerElement("pot49.pot49_1");
        pot49_2 = CameraControls.registerElement("pot49.pot49_2");
        pot49_3 = CameraControls.registerElement("pot49.pot49_3");
        pot49_4 = CameraControls.registerElement("pot49.pot49_4");
        pot68 = CameraControls.registerElement("pot68");
        pot68_1 = CameraControls.registerElement("pot68.pot68_1");
        pot68_2 = CameraControls.registerElement("pot68.pot68_2");
        pot68_3 = CameraControls.registerElement("pot68.pot68_3");
        pot50 = CameraControls.registerElement("pot50");
        pot50_3 = CameraControls.registerElement("pot50.pot50_3");
        pot50_2 = CameraControls.registerElement("pot50.pot50_2");
        pot50_1 = CameraControls.registerElement("pot50.pot50_1");
        pot57 = CameraControls.registerElement("pot57");
        pot57_4 = CameraControls.registerElement("pot57.pot57_4");
        pot57_3 = CameraControls.registerElement("pot57.pot57_3");
        pot57_2 = CameraControls.registerElement("pot57.pot57_2");
        pot57_1 = CameraControls.registerElement("pot57.pot57_1");
        pot64 = CameraControls.registerElement("pot64");
        pot64_1 = CameraControls.registerElement("pot64.pot64_1");
        pot64_2 = CameraControls.registerElement("pot64.pot64_2");
        pot64_3 = CameraControls.registerElement("pot64.pot64_3");
        pot64_4 = CameraControls.registerElement("pot64.pot64_4");
        pot47 = CameraControls.registerElement("pot47");
        pot47_1 = CameraControls.registerElement("pot47.pot47_1");
        pot47_2 = CameraControls.registerElement("pot47.pot47_2");
        pot47_3 = CameraControls.registerElement("pot47.pot47_3");
        pot37 = CameraControls.registerElement("pot37");
        pot37_1 = CameraControls.registerElement("pot37.pot37_1");
        pot37_2 = CameraControls.registerElement("pot37.pot37_2");
        pot37_3 = CameraControls.registerElement("pot37.pot37_3");
        pot37_4 = CameraControls.registerElement("pot37.pot37_4");
        pot52 = CameraControls.registerElement("pot52");
        pot52_1 = CameraControls.registerElement("pot52.pot52_1");
        pot52_2 = CameraControls.registerElement("pot52.pot52_2");
        pot52_3 = CameraControls.registerElement("pot52.pot52_3");
        pot48 = CameraControls.registerElement("pot48");
        // pot48 registers its five pieces in ascending order, so its array order matches this
        // registration sequence one to one.
        pot48_1 = CameraControls.registerElement("pot48.pot48_1");
        pot48_2 = CameraControls.registerElement("pot48.pot48_2");
        pot48_3 = CameraControls.registerElement("pot48.pot48_3");
        pot48_4 = CameraControls.registerElement("pot48.pot48_4");
        pot48_5 = CameraControls.registerElement("pot48.pot48_5");
        pot43 = CameraControls.registerElement("pot43");
        pot43_1 = CameraControls.registerElement("pot43.pot43_1");
        pot43_2 = CameraControls.registerElement("pot43.pot43_2");
        pot43_3 = CameraControls.registerElement("pot43.pot43_3");
        pot28 = CameraControls.registerElement("pot28");
        // From pot28 down to pot14, most pots register their pieces from the highest number to the
        // lowest. pot27, for example, goes 5, 4, 3, 2, 1, the exact reverse of pot27_List.
        pot28_3 = CameraControls.registerElement("pot28.pot28_3");
        pot28_2 = CameraControls.registerElement("pot28.pot28_2");
        pot28_1 = CameraControls.registerElement("pot28.pot28_1");
        pot27 = CameraControls.registerElement("pot27");
        pot27_5 = CameraControls.registerElement("pot27.pot27_5");
        pot27_4 = CameraControls.registerElement("pot27.pot27_4");
        pot27_3 = CameraControls.registerElement("pot27.pot27_3");
        pot27_2 = CameraControls.registerElement("pot27.pot27_2");
        pot27_1 = CameraControls.registerElement("pot27.pot27_1");
        pot25 = CameraControls.registerElement("pot25");
        pot25_3 = CameraControls.registerElement("pot25.pot25_3");
        pot25_2 = CameraControls.registerElement("pot25.pot25_2");
        pot25_1 = CameraControls.registerElement("pot25.pot25_1");
        pot26 = CameraControls.registerElement("pot26");
        pot26_4 = CameraControls.registerElement("pot26.pot26_4");
        pot26_3 = CameraControls.registerElement("pot26.pot26_3");
        pot26_2 = CameraControls.registerElement("pot26.pot26_2");
        pot26_1 = CameraControls.registerElement("pot26.pot26_1");
        pot19 = CameraControls.registerElement("pot19");
        pot19_3 = CameraControls.registerElement("pot19.pot19_3");
        pot19_2 = CameraControls.registerElement("pot19.pot19_2");
        pot19_1 = CameraControls.registerElement("pot19.pot19_1");
        pot18 = CameraControls.registerElement("pot18");
        pot18_4 = CameraControls.registerElement("pot18.pot18_4");
        pot18_3 = CameraControls.registerElement("pot18.pot18_3");
        pot18_2 = CameraControls.registerElement("pot18.pot18_2");
        pot18_1 = CameraControls.registerElement("pot18.pot18_1");
        pot16 = CameraControls.registerElement("pot16");
        pot16_1 = CameraControls.registerElement("pot16.pot16_1");
        pot16_2 = CameraControls.registerElement("pot16.pot16_2");
        pot16_3 = CameraControls.registerElement("pot16.pot16_3");
        pot16_4 = CameraControls.registerElement("pot16.pot16_4");
        pot17 = CameraControls.registerElement("pot17");
        pot17_1 = CameraControls.registerElement("pot17.pot17_1");
        pot17_2 = CameraControls.registerElement("pot17.pot17_2");
        pot17_3 = CameraControls.registerElement("pot17.pot17_3");
        pot15 = CameraControls.registerElement("pot15");
        pot15_3 = CameraControls.registerElement("pot15.pot15_3");
        pot15_2 = CameraControls.registerElement("pot15.pot15_2");
        pot15_1 = CameraControls.registerElement("pot15.pot15_1");
        pot14 = CameraControls.registerElement("pot14");
        pot14_4 = CameraControls.registerElement("pot14.pot14_4");
        pot14_3 = CameraControls.registerElement("pot14.pot14_3");
        pot14_2 = CameraControls.registerElement("pot14.pot14_2");
        pot14_1 = CameraControls.registerElement("pot14.pot14_1");
        // The four props are registered under bare names, like the pots, between pot14 and pot1.
        // None of them appears in any array built below.
        Roundcube = CameraControls.registerElement("Roundcube");
        Cylinder = CameraControls.registerElement("Cylinder");
        // Registered with the same call and path form as a pot. Apart from its own field, nothing
        // here keeps a handle on it.
        autoCamera = CameraControls.registerElement("autoCamera");
        floorInnerSecretLevel = CameraControls.registerElement("floorInnerSecretLevel");
        // Registration continues with pots 1 to 13 and 20 to 24, then the 29 to 36 groups. potList
        // is built by name, so pot1 being registered after pot14 does not change potList[0].
        pot1 = CameraControls.registerElement("pot1");
        pot1_1 = CameraControls.registerElement("pot1.pot1_1");
        pot1_2 = CameraControls.registerElement("pot1.pot1_2");
        pot1_3 = CameraControls.registerElement("pot1.pot1_3");
        pot10 = CameraControls.registerElement("pot10");
        pot10_1 = CameraControls.registerElement("pot10.pot10_1");
        pot10_2 = CameraControls.registerElement("pot10.pot10_2");
        pot10_3 = CameraControls.registerElement("pot10.pot10_3");
        pot11 = CameraControls.registerElement("pot11");
        pot11_1 = CameraControls.registerElement("pot11.pot11_1");
        pot11_2 = CameraControls.registerElement("pot11.pot11_2");
        pot11_3 = CameraControls.registerElement("pot11.pot11_3");
        pot12 = CameraControls.registerElement("pot12");
        pot12_1 = CameraControls.registerElement("pot12.pot12_1");
        pot12_2 = CameraControls.registerElement("pot12.pot12_2");
        pot12_3 = CameraControls.registerElement("pot12.pot12_3");
        pot24 = CameraControls.registerElement("pot24");
        pot24_1 = CameraControls.registerElement("pot24.pot24_1");
        pot24_2 = CameraControls.registerElement("pot24.pot24_2");
        pot24_3 = CameraControls.registerElement("pot24.pot24_3");
        pot3 = CameraControls.registerElement("pot3");
        pot3_1 = CameraControls.registerElement("pot3.pot3_1");
        pot3_2 = CameraControls.registerElement("pot3.pot3_2");
        pot3_3 = CameraControls.registerElement("pot3.pot3_3");
        pot4 = CameraControls.registerElement("pot4");
        pot4_1 = CameraControls.registerElement("pot4.pot4_1");
        pot4_2 = CameraControls.registerElement("pot4.pot4_2");
        pot4_3 = CameraControls.registerElement("pot4.pot4_3");
        pot5 = CameraControls.registerElement("pot5");
        pot5_1 = CameraControls.registerElement("pot5.pot5_1");
        pot5_2 = CameraControls.registerElement("pot5.pot5_2");
        pot5_3 = CameraControls.registerElement("pot5.pot5_3");
        pot6 = CameraControls.registerElement("pot6");
        pot6_1 = CameraControls.registerElement("pot6.pot6_1");
        pot6_2 = CameraControls.registerElement("pot6.pot6_2");
        pot6_3 = CameraControls.registerElement("pot6.pot6_3");
        pot6_4 = CameraControls.registerElement("pot6.pot6_4");
        pot7 = CameraControls.registerElement("pot7");
        pot7_1 = CameraControls.registerElement("pot7.pot7_1");
        pot7_2 = CameraControls.registerElement("pot7.pot7_2");
        pot7_3 = CameraControls.registerElement("pot7.pot7_3");
        pot8 = CameraControls.registerElement("pot8");
        pot8_1 = CameraControls.registerElement("pot8.pot8_1");
        pot8_2 = CameraControls.registerElement("pot8.pot8_2");
        pot8_3 = CameraControls.registerElement("pot8.pot8_3");
        pot9 = CameraControls.registerElement("pot9");
        pot9_1 = CameraControls.registerElement("pot9.pot9_1");
        pot9_2 = CameraControls.registerElement("pot9.pot9_2");
        pot9_3 = CameraControls.registerElement("pot9.pot9_3");
        pot9_4 = CameraControls.registerElement("pot9.pot9_4");
        pot2 = CameraControls.registerElement("pot2");
        pot2_1 = CameraControls.registerElement("pot2.pot2_1");
        pot2_2 = CameraControls.registerElement("pot2.pot2_2");
        pot2_3 = CameraControls.registerElement("pot2.pot2_3");
        pot2_4 = CameraControls.registerElement("pot2.pot2_4");
        pot13 = CameraControls.registerElement("pot13");
        pot13_1 = CameraControls.registerElement("pot13.pot13_1");
        pot13_2 = CameraControls.registerElement("pot13.pot13_2");
        pot13_3 = CameraControls.registerElement("pot13.pot13_3");
        pot21 = CameraControls.registerElement("pot21");
        pot21_1 = CameraControls.registerElement("pot21.pot21_1");
        pot21_2 = CameraControls.registerElement("pot21.pot21_2");
        pot21_3 = CameraControls.registerElement("pot21.pot21_3");
        pot21_4 = CameraControls.registerElement("pot21.pot21_4");
        pot20 = CameraControls.registerElement("pot20");
        pot20_1 = CameraControls.registerElement("pot20.pot20_1");
        pot20_2 = CameraControls.registerElement("pot20.pot20_2");
        pot20_3 = CameraControls.registerElement("pot20.pot20_3");
        pot22 = CameraControls.registerElement("pot22");
        pot22_1 = CameraControls.registerElement("pot22.pot22_1");
        pot22_2 = CameraControls.registerElement("pot22.pot22_2");
        pot22_3 = CameraControls.registerElement("pot22.pot22_3");
        pot22_4 = CameraControls.registerElement("pot22.pot22_4");
        pot22_5 = CameraControls.registerElement("pot22.pot22_5");
        pot23 = CameraControls.registerElement("pot23");
        pot23_1 = CameraControls.registerElement("pot23.pot23_1");
        pot23_2 = CameraControls.registerElement("pot23.pot23_2");
        pot23_3 = CameraControls.registerElement("pot23.pot23_3");
        // The closing groups mix piece order again: pot30 registers 4, 2, 1, 3 and pot29 registers
        // 1, 3, 2.
        pot36 = CameraControls.registerElement("pot36");
        pot36_3 = CameraControls.registerElement("pot36.pot36_3");
        pot36_1 = CameraControls.registerElement("pot36.pot36_1");
        pot36_2 = CameraControls.registerElement("pot36.pot36_2");
        pot33 = CameraControls.registerElement("pot33");
        pot33_4 = CameraControls.registerElement("pot33.pot33_4");
        pot33_1 = CameraControls.registerElement("pot33.pot33_1");
        pot33_2 = CameraControls.registerElement("pot33.pot33_2");
        pot33_3 = CameraControls.registerElement("pot33.pot33_3");
        pot31 = CameraControls.registerElement("pot31");
        pot31_1 = CameraControls.registerElement("pot31.pot31_1");
        pot31_3 = CameraControls.registerElement("pot31.pot31_3");
        pot31_2 = CameraControls.registerElement("pot31.pot31_2");
        pot34 = CameraControls.registerElement("pot34");
        pot34_2 = CameraControls.registerElement("pot34.pot34_2");
        pot34_1 = CameraControls.registerElement("pot34.pot34_1");
        pot34_3 = CameraControls.registerElement("pot34.pot34_3");
        pot35 = CameraControls.registerElement("pot35");
        pot35_1 = CameraControls.registerElement("pot35.pot35_1");
        pot35_4 = CameraControls.registerElement("pot35.pot35_4");
        pot35_2 = CameraControls.registerElement("pot35.pot35_2");
        pot35_3 = CameraControls.registerElement("pot35.pot35_3");
        pot30 = CameraControls.registerElement("pot30");
        pot30_4 = CameraControls.registerElement("pot30.pot30_4");
        pot30_2 = CameraControls.registerElement("pot30.pot30_2");
        pot30_1 = CameraControls.registerElement("pot30.pot30_1");
        pot30_3 = CameraControls.registerElement("pot30.pot30_3");
        pot32 = CameraControls.registerElement("pot32");
        pot32_4 = CameraControls.registerElement("pot32.pot32_4");
        pot32_1 = CameraControls.registerElement("pot32.pot32_1");
        pot32_2 = CameraControls.registerElement("pot32.pot32_2");
        pot32_3 = CameraControls.registerElement("pot32.pot32_3");
        // pot29 is the final registration. Once it is done, every field the arrays below read has
        // been assigned, which the second phase requires.
        pot29 = CameraControls.registerElement("pot29");
        pot29_1 = CameraControls.registerElement("pot29.pot29_1");
        pot29_3 = CameraControls.registerElement("pot29.pot29_3");
        pot29_2 = CameraControls.registerElement("pot29.pot29_2");

        // The second phase begins here. Each array lists its pot's pieces from _1 upward, however
        // they were registered: pot66 was registered 3, 2, 1, yet pot66_List[0] is pot66_1. Every
        // value read here was assigned in the first phase, so the order in which the arrays are
        // built does not matter.
        pot66_List = new Element[] { pot66_1, pot66_2, pot66_3 };
        // pot14 was registered 4, 3, 2, 1. The array reverses that, so pot14_List[3] is pot14_4
        // and pot14_List.Length is 4.
        pot14_List = new Element[] { pot14_1, pot14_2, pot14_3, pot14_4 };
        pot56_List = new Element[] { pot56_1, pot56_2, pot56_3, pot56_4 };
        pot20_List = new Element[] { pot20_1, pot20_2, pot20_3 };
        pot16_List = new Element[] { pot16_1, pot16_2, pot16_3, pot16_4 };
        pot23_List = new Element[] { pot23_1, pot23_2, pot23_3 };
        pot58_List = new Element[] { pot58_1, pot58_2, pot58_3 };
        pot25_List = new Element[] { pot25_1, pot25_2, pot25_3 };
        pot34_List = new Element[] { pot34_1, pot34_2, pot34_3 };
        // Built among the piece arrays, which is harmless because every pot field was assigned in
        // the first phase. The pots are listed 1 to 72 in order, giving a Length of 72. Inserting
        // a pot anywhere other than the end would shift the index of every pot after it.
        potList = new Element[] { pot1, pot2, pot3, pot4, pot5, pot6, pot7, pot8, pot9, pot10, pot11, pot12, pot13, pot14, pot15, pot16, pot17, pot18, pot19, pot20, pot21, pot22, pot23, pot24, pot25, pot26, pot27, pot28, pot29, pot30, pot31, pot32, pot33, pot34, pot35, pot36, pot37, pot38, pot39, pot40, pot41, pot42, pot43, pot44, pot45, pot46, pot47, pot48, pot49, pot50, pot51, pot52, pot53, pot54, pot55, pot56, pot57, pot58, pot59, pot60, pot61, pot62, pot63, pot64, pot65, pot66, pot67, pot68, pot69, pot70, pot71, pot72 };
        pot26_List = new Element[] { pot26_1, pot26_2, pot26_3, pot26_4 };
        pot9_List = new Element[] { pot9_1, pot9_2, pot9_3, pot9_4 };
        pot2_List = new Element[] { pot2_1, pot2_2, pot2_3, pot2_4 };
        pot60_List = new Element[] { pot60_1, pot60_2, pot60_3 };
        pot64_List = new Element[] { pot64_1, pot64_2, pot64_3, pot64_4 };
        pot72_List = new Element[] { pot72_1, pot72_2, pot72_3 };
        pot3_List = new Element[] { pot3_1, pot3_2, pot3_3 };
        pot62_List = new Element[] { pot62_1, pot62_2, pot62_3, pot62_4 };
        // Five entries, so the valid indexes run from 0 to 4, and pot22_List[4] is pot22_5.
        pot22_List = new Element[] { pot22_1, pot22_2, pot22_3, pot22_4, pot22_5 };
        pot39_List = new Element[] { pot39_1, pot39_2, pot39_3 };
        pot18_List = new Element[] { pot18_1, pot18_2, pot18_3, pot18_4 };
        pot55_List = new Element[] { pot55_1, pot55_2, pot55_3 };
        pot67_List = new Element[] { pot67_1, pot67_2, pot67_3 };
        pot32_List = new Element[] { pot32_1, pot32_2, pot32_3, pot32_4 };
        pot43_List = new Element[] { pot43_1, pot43_2, pot43_3 };
        pot6_List = new Element[] { pot6_1, pot6_2, pot6_3, pot6_4 };
        pot51_List = new Element[] { pot51_1, pot51_2, pot51_3, pot51_4 };
        pot15_List = new Element[] { pot15_1, pot15_2, pot15_3 };
        pot31_List = new Element[] { pot31_1, pot31_2, pot31_3 };
        pot41_List = new Element[] { pot41_1, pot41_2, pot41_3, pot41_4 };
        pot71_List = new Element[] { pot71_1, pot71_2, pot71_3 };
        pot68_List = new Element[] { pot68_1, pot68_2, pot68_3 };
        // pot27 registered 5, 4, 3, 2, 1, the exact reverse of this array. pot27_List[0] is
        // pot27_1, the last piece registered for pot27.
        pot27_List = new Element[] { pot27_1, pot27_2, pot27_3, pot27_4, pot27_5 };
        pot57_List = new Element[] { pot57_1, pot57_2, pot57_3, pot57_4 };
        pot53_List = new Element[] { pot53_1, pot53_2, pot53_3, pot53_4 };
        pot54_List = new Element[] { pot54_1, pot54_2, pot54_3 };
        pot7_List = new Element[] { pot7_1, pot7_2, pot7_3 };
        pot70_List = new Element[] { pot70_1, pot70_2, pot70_3, pot70_4 };
        // pot30 registered 4, 2, 1, 3. The array restores numeric order, so pot30_List[1] is
        // pot30_2.
        pot30_List = new Element[] { pot30_1, pot30_2, pot30_3, pot30_4 };
        pot59_List = new Element[] { pot59_1, pot59_2, pot59_3, pot59_4, pot59_5 };
        pot63_List = new Element[] { pot63_1, pot63_2, pot63_3 };
        pot47_List = new Element[] { pot47_1, pot47_2, pot47_3 };
        pot42_List = new Element[] { pot42_1, pot42_2, pot42_3 };
        pot21_List = new Element[] { pot21_1, pot21_2, pot21_3, pot21_4 };
        pot69_List = new Element[] { pot69_1, pot69_2, pot69_3 };
        pot45_List = new Element[] { pot45_1, pot45_2, pot45_3 };
        pot61_List = new Element[] { pot61_1, pot61_2, pot61_3, pot61_4 };
        pot38_List = new Element[] { pot38_1, pot38_2, pot38_3 };
        pot10_List = new Element[] { pot10_1, pot10_2, pot10_3 };
        pot11_List = new Element[] { pot11_1, pot11_2, pot11_3 };
        pot29_List = new Element[] { pot29_1, pot29_2, pot29_3 };
        pot40_List = new Element[] { pot40_1, pot40_2, pot40_3, pot40_4 };
        pot4_List = new Element[] { pot4_1, pot4_2, pot4_3 };
        pot5_List = new Element[] { pot5_1, pot5_2, pot5_3 };
        // pot33 registered 4, 1, 2, 3, so pot33_4 ends up last at index 3 despite being registered
        // first.
        pot33_List = new Element[] { pot33_1, pot33_2, pot33_3, pot33_4 };
        // The third of the four five-piece arrays, along with pot22_List, pot27_List and
        // pot59_List. Its last valid index is 4.
        pot48_List = new Element[] { pot48_1, pot48_2, pot48_3, pot48_4, pot48_5 };
        pot44_List = new Element[] { pot44_1, pot44_2, pot44_3 };
        pot28_List = new Element[] { pot28_1, pot28_2, pot28_3 };
        pot37_List = new Element[] { pot37_1, pot37_2, pot37_3, pot37_4 };
        // pot35 registered 1, 4, 2, 3. Here the array puts pot35_4 at index 3.
        pot35_List = new Element[] { pot35_1, pot35_2, pot35_3, pot35_4 };
        pot24_List = new Element[] { pot24_1, pot24_2, pot24_3 };
        pot12_List = new Element[] { pot12_1, pot12_2, pot12_3 };
        pot52_List = new Element[] { pot52_1, pot52_2, pot52_3 };
        pot17_List = new Element[] { pot17_1, pot17_2, pot17_3 };
        pot65_List = new Element[] { pot65_1, pot65_2, pot65_3 };
        pot8_List = new Element[] { pot8_1, pot8_2, pot8_3 };
        pot19_List = new Element[] { pot19_1, pot19_2, pot19_3 };
        pot50_List = new Element[] { pot50_1, pot50_2, pot50_3 };
        pot1_List = new Element[] { pot1_1, pot1_2, pot1_3 };
        pot36_List = new Element[] { pot36_1, pot36_2, pot36_3 };
        pot46_List = new Element[] { pot46_1, pot46_2, pot46_3 };
        pot49_List = new Element[] { pot49_1, pot49_2, pot49_3, pot49_4 };
        // The last array built. Once it is assigned, every array field of this class refers to a
        // new array instance created during this call.
        pot13_List = new Element[] { pot13_1, pot13_2, pot13_3 };

    }
}
