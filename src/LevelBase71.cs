/*
 * Looks up this level's scene objects by name and stores each in a static Element field, then
 * gathers related ones into fixed-order arrays. All the work happens in initLevel. It first fills
 * every field by passing a dot-separated path to CameraControls.registerElement, where each
 * segment before the last names a parent object registered on an earlier line. It then builds the
 * arrays from those fields. Because the fields and arrays are static, every caller shares one set,
 * and they hold real values only after initLevel has run. The arrays are ordered by each object's
 * numeric suffix rather than by registration order, so an index maps directly to a number.
 */
using System.IO.Compression;
using System.Runtime.CompilerServices;
using UnityEngine;
/// <summary>
/// The class holds no instance state. Every member is static, so the references belong to the type
/// and are shared by all code that reads LevelBase71. A second initLevel call overwrites all of
/// them with fresh lookups and new arrays.
/// </summary>
public class LevelBase71 : LevelBase
{
/// <summary>
/// Every field below stays at its default value until initLevel assigns it. Code that reads a field
/// earlier gets that default rather than a scene object.
/// </summary>
public static Element camSecretAction;
public static Element note3Hider;
public static Element camSecret;
public static Element downSZoom;
public static Element note3;
public static Element note2;
public static Element camHAction;
/// <summary>
/// Root of the sixteen p2b/p2h pairs. In initLevel each p2hN is looked up as a child of p2bN, which
/// is itself a child of this holder. p2bList and p2hList later hold the pairs ordered 1 to 16.
/// </summary>
public static Element p2Holder;
/// <summary>
/// Fields are declared in the same mixed order they are registered (11, 2, 3, 4, 8, …). The field
/// order therefore says nothing about an object's position in p2bList or p2hList.
/// </summary>
public static Element p2b11;
public static Element p2h11;
public static Element p2b2;
public static Element p2h2;
public static Element p2b3;
public static Element p2h3;
public static Element p2b4;
public static Element p2h4;
public static Element p2b8;
public static Element p2h8;
public static Element p2b7;
public static Element p2h7;
public static Element p2b6;
public static Element p2h6;
public static Element p2b5;
public static Element p2h5;
public static Element p2b9;
public static Element p2h9;
public static Element p2b10;
public static Element p2h10;
public static Element p2b1;
public static Element p2h1;
public static Element p2b12;
public static Element p2h12;
public static Element p2b16;
public static Element p2h16;
public static Element p2b15;
public static Element p2h15;
public static Element p2b14;
public static Element p2h14;
public static Element p2b13;
public static Element p2h13;
public static Element rotationDoorZoom;
public static Element camPortal;
public static Element down0Zoom;
public static Element p3Zoom;
public static Element camPuzzleRightTop;
/// <summary>
/// Registered as the parent of item2Hider and leverHint3, so those two are looked up under this
/// object rather than at the top of the path.
/// </summary>
public static Element p3HolderDown;
public static Element item2Hider;
public static Element leverHint3;
public static Element doorUpRight;
public static Element itemPlaceUp2_2;
public static Element camUpTripleDoor;
public static Element itemUpPlaced2_2;
public static Element itemPlaceUp2_3;
public static Element itemPlaceUp2_1;
public static Element itemUpPlaced2_3;
public static Element itemUpPlaced2_1;
public static Element camRotator;
/// <summary>
/// Parent of rotoauto1 to rotoauto3 and of roto1. rotoautoList and rotoList hold those children,
/// while interactDoorList holds only this door itself.
/// </summary>
public static Element interactDoor1;
public static Element rotoauto3;
public static Element rotoauto2;
public static Element rotoauto1;
public static Element roto1;
public static Element puzzle2Zoom;
public static Element p2HolderDown;
public static Element item3Hider;
/// <summary>
/// Root of the twenty-five p3b/p3h pairs, numbered 1 to 25, with each p3hN registered under its
/// p3bN. p3bList and p3hList place number N at index N-1.
/// </summary>
public static Element p3Holder;
public static Element p3b21;
public static Element p3h21;
public static Element p3b22;
public static Element p3h22;
public static Element p3b23;
public static Element p3h23;
public static Element p3b25;
public static Element p3h25;
public static Element p3b24;
public static Element p3h24;
public static Element p3b19;
public static Element p3h19;
public static Element p3b20;
public static Element p3h20;
public static Element p3b18;
public static Element p3h18;
public static Element p3b17;
public static Element p3h17;
public static Element p3b16;
public static Element p3h16;
public static Element p3b11;
public static Element p3h11;
public static Element p3b12;
public static Element p3h12;
public static Element p3b13;
public static Element p3h13;
public static Element p3b15;
public static Element p3h15;
public static Element p3b14;
public static Element p3h14;
public static Element p3b10;
public static Element p3h10;
public static Element p3b9;
public static Element p3h9;
public static Element p3b8;
public static Element p3h8;
public static Element p3b7;
public static Element p3h7;
public static Element p3b4;
public static Element p3h4;
public static Element p3b5;
public static Element p3h5;
public static Element p3b3;
public static Element p3h3;
public static Element p3b2;
public static Element p3h2;
public static Element p3b1;
public static Element p3h1;
public static Element p3b6;
public static Element p3h6;
public static Element camPuzzle2;
public static Element item_key3;
public static Element camCross3;
public static Element cross3RightZoom;
public static Element cross3LeftZoom;
public static Element middle3Zoom;
public static Element camHint3;
public static Element mid3Zoom;
public static Element itemUpPlaced1;
public static Element camDoorUp1;
public static Element itemUpPlaced2;
public static Element itemPlaceUp1;
public static Element itemPlaceUp2;
public static Element doorUpLeft;
/// <summary>
/// Each hint hider sits under its own holder. hint3Hider is looked up under this object, just as
/// hint2Hider and hint1Hider are looked up under hider2Holder and hider1Holder.
/// </summary>
public static Element hider3Holder;
public static Element hint3Hider;
public static Element midLeverHolder;
public static Element leverHint2;
public static Element camUpHint;
public static Element h2Zoom;
public static Element doorUp;
public static Element camRightDoorUp;
public static Element itemRight;
public static Element itemLeftPlace;
public static Element item_key1;
public static Element item2Placed;
/// <summary>
/// Parent of the four empD1 objects and of door1Mover. doorList holds only this element, and
/// empD1_List holds its four empD1 children in order 1 to 4.
/// </summary>
public static Element door3;
public static Element empD1_4;
public static Element empD1_3;
public static Element empD1_2;
public static Element empD1_1;
public static Element door1Mover;
public static Element rightHintBottomZoom;
public static Element camRightDoor;
public static Element callever1;
public static Element downLeverHolder;
public static Element leverHint1;
public static Element camHint2;
public static Element camUpLeft;
public static Element middle2Zoom;
public static Element cross21LeftZoom;
public static Element cross21RightZoom;
public static Element mid1Zoom;
public static Element hider2Holder;
public static Element hint2Hider;
public static Element camCross2;
public static Element Cube;
public static Element elevatorGo;
public static Element camElevatorRight;
public static Element elevatorRightZoom;
public static Element elevatorLeftZoom;
public static Element camElevatorLeft;
public static Element camActionEl3;
public static Element hiderLeverElevator;
public static Element leverSecret;
/// <summary>
/// Each of the two elevator holders contains an item and a hider door. item_portalKey sits under
/// elevator2Holder and item_key2 under elevator1Holder, and both paths start with elevatorGo.
/// </summary>
public static Element elevator2Holder;
public static Element item_portalKey;
public static Element elevator2HiderDoor;
public static Element elevator1Holder;
public static Element item_key2;
public static Element elevator1HiderDoor;
public static Element camActionEl2;
public static Element camActionEl1;
public static Element leverElevator;
public static Element camElevator2;
public static Element elevatorDownZoom;
public static Element elevatorRotator;
/// <summary>
/// Twenty phone objects in four groups of five, all children of elevatorGo. phone1_List to
/// phone4_List each hold one group ordered by the second number, so phoneG_K is at index K-1 of
/// group G's array.
/// </summary>
public static Element phone4_5;
public static Element phone4_1;
public static Element phone4_4;
public static Element phone4_3;
public static Element phone4_2;
public static Element phone3_2;
public static Element phone3_3;
public static Element phone3_4;
public static Element phone3_1;
public static Element phone3_5;
public static Element phone2_5;
public static Element phone2_1;
public static Element phone2_4;
public static Element phone2_3;
public static Element phone2_2;
public static Element phone1_2;
public static Element phone1_3;
public static Element phone1_4;
public static Element phone1_1;
public static Element phone1_5;
public static Element camElevator;
public static Element handle;
public static Element p1Zoom;
public static Element cross1RightZoom;
public static Element cross1LeftZoom;
public static Element down2Zoom;
public static Element down1Zoom;
public static Element camPuzzle1;
public static Element camDoorBottom;
public static Element p1HolderDown;
public static Element item1Hider;
/// <summary>
/// p2Holder and p3Holder are looked up by a single-segment name. This holder is instead registered
/// as a child of p1HolderDown, so its nine pairs use three-segment and four-segment paths.
/// </summary>
public static Element p1Holder;
public static Element p1b7;
public static Element p1h7;
public static Element p1b9;
public static Element p1h9;
public static Element p1b3;
public static Element p1h3;
public static Element p1b6;
public static Element p1h6;
public static Element p1b2;
public static Element p1h2;
public static Element p1b5;
public static Element p1h5;
public static Element p1b8;
public static Element p1h8;
public static Element p1b1;
public static Element p1h1;
public static Element p1b4;
public static Element p1h4;
public static Element camHint;
public static Element hider1Holder;
public static Element hint1Hider;
public static Element camCross1;
public static Element note3Lid;
public static Element waterfallLeft;
public static Element item1Placed;
/// <summary>
/// Nine pot parents, each with numbered child parts. pot6 has four parts and every other pot has
/// three. potList gathers the parents, and each potN_List gathers one pot's parts.
/// </summary>
public static Element pot39;
public static Element pot39_1;
public static Element pot39_2;
public static Element pot39_3;
public static Element pot42;
public static Element pot42_1;
public static Element pot42_2;
public static Element pot42_3;
public static Element pot6;
public static Element pot6_1;
public static Element pot6_2;
public static Element pot6_3;
public static Element pot6_4;
public static Element camPortalFinish;
/// <summary>
/// portalKeyPlaced is registered as a child of Portal. portalKeyHit is looked up by a
/// single-segment name.
/// </summary>
public static Element Portal;
public static Element portalKeyPlaced;
public static Element portalKeyHit;
public static Element prednji;
public static Element zadnji;
public static Element pot43;
public static Element pot43_1;
public static Element pot43_2;
public static Element pot43_3;
public static Element pot47;
public static Element pot47_1;
public static Element pot47_2;
public static Element pot47_3;
public static Element pot49;
public static Element pot49_1;
public static Element pot49_2;
public static Element pot49_3;
public static Element pot54;
public static Element pot54_1;
public static Element pot54_2;
public static Element pot54_3;
public static Element pot67;
public static Element pot67_1;
public static Element pot67_2;
public static Element pot67_3;
public static Element pot8;
public static Element pot8_1;
public static Element pot8_2;
public static Element pot8_3;
public static Element note1;
/// <summary>
/// Grouping arrays, filled at the end of initLevel from the fields above. Each is a fixed-length
/// array, so its Length equals the number of members listed in its initializer.
/// </summary>
public static Element[] p3hList;
public static Element[] pot47_List;
public static Element[] item_keyList;
public static Element[] pot8_List;
public static Element[] camHintList;
public static Element[] camPuzzleList;
public static Element[] camDoorUpList;
public static Element[] pot67_List;
public static Element[] interactDoorList;
public static Element[] itemPlaceUp2_List;
public static Element[] p1bList;
public static Element[] pot42_List;
public static Element[] pot54_List;
public static Element[] camActionElList;
public static Element[] leverHintList;
public static Element[] phone1_List;
public static Element[] calleverList;
public static Element[] pot43_List;
public static Element[] doorList;
public static Element[] phone4_List;
public static Element[] rotoautoList;
public static Element[] p3bList;
public static Element[] noteList;
public static Element[] potList;
public static Element[] empD1_List;
public static Element[] p2bList;
public static Element[] camCrossList;
public static Element[] phone3_List;
public static Element[] rotoList;
public static Element[] pot49_List;
public static Element[] itemUpPlaced2_List;
public static Element[] itemUpPlacedList;
public static Element[] p1hList;
public static Element[] pot6_List;
public static Element[] itemPlaceUpList;
public static Element[] camElevatorList;
public static Element[] p2hList;
public static Element[] phone2_List;
public static Element[] pot39_List;
/// <summary>
/// Fields and arrays hold their defaults until this method runs. Each registerElement call receives
/// a path whose dot-separated segments walk from a top-level object down to the target, and every
/// parent prefix is registered on an earlier line than its children. The arrays are built only
/// after all fields have been assigned.
/// </summary>
public static void initLevel(){
  
  // This first run of lookups uses single-segment names, so these objects are named directly at
  // the top of the path.
  camSecretAction = CameraControls.registerElement("camSecretAction");
  note3Hider = CameraControls.registerElement("note3Hider");
  camSecret = CameraControls.registerElement("camSecret");
  downSZoom = CameraControls.registerElement("downSZoom");
  note3 = CameraControls.registerElement("note3");
  note2 = CameraControls.registerElement("note2");
  camHAction = CameraControls.registerElement("camHAction");
  p2Holder = CameraControls.registerElement("p2Holder");
  // Each pair is a b object and an h object nested inside it. The h path repeats the b path and
  // adds one segment: for example, p2Holder.p2b11 is followed by p2Holder.p2b11.p2h11.
  p2b11 = CameraControls.registerElement("p2Holder.p2b11");
  p2h11 = CameraControls.registerElement("p2Holder.p2b11.p2h11");
  p2b2 = CameraControls.registerElement("p2Holder.p2b2");
  p2h2 = CameraControls.registerElement("p2Holder.p2b2.p2h2");
  p2b3 = CameraControls.registerElement("p2Holder.p2b3");
  p2h3 = CameraControls.registerElement("p2Holder.p2b3.p2h3");
  p2b4 = CameraControls.registerElement("p2Holder.p2b4");
  p2h4 = CameraControls.registerElement("p2Holder.p2b4.p2h4");
  p2b8 = CameraControls.registerElement("p2Holder.p2b8");
  p2h8 = CameraControls.registerElement("p2Holder.p2b8.p2h8");
  p2b7 = CameraControls.registerElement("p2Holder.p2b7");
  p2h7 = CameraControls.registerElement("p2Holder.p2b7.p2h7");
  p2b6 = CameraControls.registerElement("p2Holder.p2b6");
  p2h6 = CameraControls.registerElement("p2Holder.p2b6.p2h6");
  p2b5 = CameraControls.registerElement("p2Holder.p2b5");
  p2h5 = CameraControls.registerElement("p2Holder.p2b5.p2h5");
  p2b9 = CameraControls.registerElement("p2Holder.p2b9");
  p2h9 = CameraControls.registerElement("p2Holder.p2b9.p2h9");
  p2b10 = CameraControls.registerElement("p2Holder.p2b10");
  p2h10 = CameraControls.registerElement("p2Holder.p2b10.p2h10");
  p2b1 = CameraControls.registerElement("p2Holder.p2b1");
  p2h1 = CameraControls.registerElement("p2Holder.p2b1.p2h1");
  p2b12 = CameraControls.registerElement("p2Holder.p2b12");
  p2h12 = CameraControls.registerElement("p2Holder.p2b12.p2h12");
  p2b16 = CameraControls.registerElement("p2Holder.p2b16");
  p2h16 = CameraControls.registerElement("p2Holder.p2b16.p2h16");
  p2b15 = CameraControls.registerElement("p2Holder.p2b15");
  p2h15 = CameraControls.registerElement("p2Holder.p2b15.p2h15");
  p2b14 = CameraControls.registerElement("p2Holder.p2b14");
  p2h14 = CameraControls.registerElement("p2Holder.p2b14.p2h14");
  p2b13 = CameraControls.registerElement("p2Holder.p2b13");
  p2h13 = CameraControls.registerElement("p2Holder.p2b13.p2h13");
  rotationDoorZoom = CameraControls.registerElement("rotationDoorZoom");
  camPortal = CameraControls.registerElement("camPortal");
  down0Zoom = CameraControls.registerElement("down0Zoom");
  p3Zoom = CameraControls.registerElement("p3Zoom");
  camPuzzleRightTop = CameraControls.registerElement("camPuzzleRightTop");
  p3HolderDown = CameraControls.registerElement("p3HolderDown");
  // Lives under p3HolderDown. Likewise item3Hider is looked up under p2HolderDown and item1Hider
  // under p1HolderDown, so a hider's item number does not match its holder's number.
  item2Hider = CameraControls.registerElement("p3HolderDown.item2Hider");
  leverHint3 = CameraControls.registerElement("p3HolderDown.leverHint3");
  doorUpRight = CameraControls.registerElement("doorUpRight");
  itemPlaceUp2_2 = CameraControls.registerElement("itemPlaceUp2_2");
  camUpTripleDoor = CameraControls.registerElement("camUpTripleDoor");
  itemUpPlaced2_2 = CameraControls.registerElement("itemUpPlaced2_2");
  itemPlaceUp2_3 = CameraControls.registerElement("itemPlaceUp2_3");
  itemPlaceUp2_1 = CameraControls.registerElement("itemPlaceUp2_1");
  itemUpPlaced2_3 = CameraControls.registerElement("itemUpPlaced2_3");
  itemUpPlaced2_1 = CameraControls.registerElement("itemUpPlaced2_1");
  camRotator = CameraControls.registerElement("camRotator");
  interactDoor1 = CameraControls.registerElement("interactDoor1");
  // These four are looked up inside interactDoor1. rotoautoList later orders the three rotoauto
  // objects 1, 2, 3, the reverse of this registration order.
  rotoauto3 = CameraControls.registerElement("interactDoor1.rotoauto3");
  rotoauto2 = CameraControls.registerElement("interactDoor1.rotoauto2");
  rotoauto1 = CameraControls.registerElement("interactDoor1.rotoauto1");
  roto1 = CameraControls.registerElement("interactDoor1.roto1");
  puzzle2Zoom = CameraControls.registerElement("puzzle2Zoom");
  p2HolderDown = CameraControls.registerElement("p2HolderDown");
  item3Hider = CameraControls.registerElement("p2HolderDown.item3Hider");
  p3Holder = CameraControls.registerElement("p3Holder");
  // Registration follows a mixed order (21, 22, 23, 25, 24, 19, …). Only the arrays built at the
  // end put the numbers in sequence.
  p3b21 = CameraControls.registerElement("p3Holder.p3b21");
  p3h21 = CameraControls.registerElement("p3Holder.p3b21.p3h21");
  p3b22 = CameraControls.registerElement("p3Holder.p3b22");
  p3h22 = CameraControls.registerElement("p3Holder.p3b22.p3h22");
  p3b23 = CameraControls.registerElement("p3Holder.p3b23");
  p3h23 = CameraControls.registerElement("p3Holder.p3b23.p3h23");
  p3b25 = CameraControls.registerElement("p3Holder.p3b25");
  p3h25 = CameraControls.registerElement("p3Holder.p3b25.p3h25");
  p3b24 = CameraControls.registerElement("p3Holder.p3b24");
  p3h24 = CameraControls.registerElement("p3Holder.p3b24.p3h24");
  p3b19 = CameraControls.registerElement("p3Holder.p3b19");
  p3h19 = CameraControls.registerElement("p3Holder.p3b19.p3h19");
  p3b20 = CameraControls.registerElement("p3Holder.p3b20");
  p3h20 = CameraControls.registerElement("p3Holder.p3b20.p3h20");
  p3b18 = CameraControls.registerElement("p3Holder.p3b18");
  p3h18 = CameraControls.registerElement("p3Holder.p3b18.p3h18");
  p3b17 = CameraControls.registerElement("p3Holder.p3b17");
  p3h17 = CameraControls.registerElement("p3Holder.p3b17.p3h17");
  p3b16 = CameraControls.registerElement("p3Holder.p3b16");
  p3h16 = CameraControls.registerElement("p3Holder.p3b16.p3h16");
  p3b11 = CameraControls.registerElement("p3Holder.p3b11");
  p3h11 = CameraControls.registerElement("p3Holder.p3b11.p3h11");
  p3b12 = CameraControls.registerElement("p3Holder.p3b12");
  p3h12 = CameraControls.registerElement("p3Holder.p3b12.p3h12");
  p3b13 = CameraControls.registerElement("p3Holder.p3b13");
  p3h13 = CameraControls.registerElement("p3Holder.p3b13.p3h13");
  p3b15 = CameraControls.registerElement("p3Holder.p3b15");
  p3h15 = CameraControls.registerElement("p3Holder.p3b15.p3h15");
  p3b14 = CameraControls.registerElement("p3Holder.p3b14");
  p3h14 = CameraControls.registerElement("p3Holder.p3b14.p3h14");
  p3b10 = CameraControls.registerElement("p3Holder.p3b10");
  p3h10 = CameraControls.registerElement("p3Holder.p3b10.p3h10");
  p3b9 = CameraControls.registerElement("p3Holder.p3b9");
  p3h9 = CameraControls.registerElement("p3Holder.p3b9.p3h9");
  p3b8 = CameraControls.registerElement("p3Holder.p3b8");
  p3h8 = CameraControls.registerElement("p3Holder.p3b8.p3h8");
  p3b7 = CameraControls.registerElement("p3Holder.p3b7");
  p3h7 = CameraControls.registerElement("p3Holder.p3b7.p3h7");
  p3b4 = CameraControls.registerElement("p3Holder.p3b4");
  p3h4 = CameraControls.registerElement("p3Holder.p3b4.p3h4");
  p3b5 = CameraControls.registerElement("p3Holder.p3b5");
  p3h5 = CameraControls.registerElement("p3Holder.p3b5.p3h5");
  p3b3 = CameraControls.registerElement("p3Holder.p3b3");
  p3h3 = CameraControls.registerElement("p3Holder.p3b3.p3h3");
  p3b2 = CameraControls.registerElement("p3Holder.p3b2");
  p3h2 = CameraControls.registerElement("p3Holder.p3b2.p3h2");
  p3b1 = CameraControls.registerElement("p3Holder.p3b1");
  p3h1 = CameraControls.registerElement("p3Holder.p3b1.p3h1");
  p3b6 = CameraControls.registerElement("p3Holder.p3b6");
  p3h6 = CameraControls.registerElement("p3Holder.p3b6.p3h6");
  camPuzzle2 = CameraControls.registerElement("camPuzzle2");
  item_key3 = CameraControls.registerElement("item_key3");
  camCross3 = CameraControls.registerElement("camCross3");
  cross3RightZoom = CameraControls.registerElement("cross3RightZoom");
  cross3LeftZoom = CameraControls.registerElement("cross3LeftZoom");
  middle3Zoom = CameraControls.registerElement("middle3Zoom");
  camHint3 = CameraControls.registerElement("camHint3");
  mid3Zoom = CameraControls.registerElement("mid3Zoom");
  itemUpPlaced1 = CameraControls.registerElement("itemUpPlaced1");
  camDoorUp1 = CameraControls.registerElement("camDoorUp1");
  itemUpPlaced2 = CameraControls.registerElement("itemUpPlaced2");
  itemPlaceUp1 = CameraControls.registerElement("itemPlaceUp1");
  itemPlaceUp2 = CameraControls.registerElement("itemPlaceUp2");
  doorUpLeft = CameraControls.registerElement("doorUpLeft");
  hider3Holder = CameraControls.registerElement("hider3Holder");
  // A hider or lever hint is looked up one level below its holder, and the holder is registered on
  // the line just before.
  hint3Hider = CameraControls.registerElement("hider3Holder.hint3Hider");
  midLeverHolder = CameraControls.registerElement("midLeverHolder");
  leverHint2 = CameraControls.registerElement("midLeverHolder.leverHint2");
  camUpHint = CameraControls.registerElement("camUpHint");
  h2Zoom = CameraControls.registerElement("h2Zoom");
  doorUp = CameraControls.registerElement("doorUp");
  camRightDoorUp = CameraControls.registerElement("camRightDoorUp");
  itemRight = CameraControls.registerElement("itemRight");
  itemLeftPlace = CameraControls.registerElement("itemLeftPlace");
  item_key1 = CameraControls.registerElement("item_key1");
  item2Placed = CameraControls.registerElement("item2Placed");
  door3 = CameraControls.registerElement("door3");
  // The empD1 children are registered from 4 down to 1, but empD1_List stores them from 1 to 4.
  empD1_4 = CameraControls.registerElement("door3.empD1_4");
  empD1_3 = CameraControls.registerElement("door3.empD1_3");
  empD1_2 = CameraControls.registerElement("door3.empD1_2");
  empD1_1 = CameraControls.registerElement("door3.empD1_1");
  door1Mover = CameraControls.registerElement("door3.door1Mover");
  rightHintBottomZoom = CameraControls.registerElement("rightHintBottomZoom");
  camRightDoor = CameraControls.registerElement("camRightDoor");
  callever1 = CameraControls.registerElement("callever1");
  downLeverHolder = CameraControls.registerElement("downLeverHolder");
  leverHint1 = CameraControls.registerElement("downLeverHolder.leverHint1");
  camHint2 = CameraControls.registerElement("camHint2");
  camUpLeft = CameraControls.registerElement("camUpLeft");
  middle2Zoom = CameraControls.registerElement("middle2Zoom");
  cross21LeftZoom = CameraControls.registerElement("cross21LeftZoom");
  cross21RightZoom = CameraControls.registerElement("cross21RightZoom");
  mid1Zoom = CameraControls.registerElement("mid1Zoom");
  hider2Holder = CameraControls.registerElement("hider2Holder");
  hint2Hider = CameraControls.registerElement("hider2Holder.hint2Hider");
  camCross2 = CameraControls.registerElement("camCross2");
  Cube = CameraControls.registerElement("Cube");
  elevatorGo = CameraControls.registerElement("elevatorGo");
  // Every lookup from here down to handle is a child of elevatorGo, including cameras, zoom spots,
  // levers, holders and phones. Each of these paths therefore starts with the elevatorGo segment.
  camElevatorRight = CameraControls.registerElement("elevatorGo.camElevatorRight");
  elevatorRightZoom = CameraControls.registerElement("elevatorGo.elevatorRightZoom");
  elevatorLeftZoom = CameraControls.registerElement("elevatorGo.elevatorLeftZoom");
  camElevatorLeft = CameraControls.registerElement("elevatorGo.camElevatorLeft");
  camActionEl3 = CameraControls.registerElement("elevatorGo.camActionEl3");
  hiderLeverElevator = CameraControls.registerElement("elevatorGo.hiderLeverElevator");
  leverSecret = CameraControls.registerElement("elevatorGo.leverSecret");
  elevator2Holder = CameraControls.registerElement("elevatorGo.elevator2Holder");
  // Three-segment paths: the portal key and its hider door share the elevator2Holder parent, which
  // is registered on the line before.
  item_portalKey = CameraControls.registerElement("elevatorGo.elevator2Holder.item_portalKey");
  elevator2HiderDoor = CameraControls.registerElement("elevatorGo.elevator2Holder.elevator2HiderDoor");
  elevator1Holder = CameraControls.registerElement("elevatorGo.elevator1Holder");
  item_key2 = CameraControls.registerElement("elevatorGo.elevator1Holder.item_key2");
  elevator1HiderDoor = CameraControls.registerElement("elevatorGo.elevator1Holder.elevator1HiderDoor");
  camActionEl2 = CameraControls.registerElement("elevatorGo.camActionEl2");
  camActionEl1 = CameraControls.registerElement("elevatorGo.camActionEl1");
  leverElevator = CameraControls.registerElement("elevatorGo.leverElevator");
  camElevator2 = CameraControls.registerElement("elevatorGo.camElevator2");
  elevatorDownZoom = CameraControls.registerElement("elevatorGo.elevatorDownZoom");
  elevatorRotator = CameraControls.registerElement("elevatorGo.elevatorRotator");
  // Within each group, phones are registered in a scrambled order. The phone arrays built at the
  // end restore the order 1 to 5.
  phone4_5 = CameraControls.registerElement("elevatorGo.phone4_5");
  phone4_1 = CameraControls.registerElement("elevatorGo.phone4_1");
  phone4_4 = CameraControls.registerElement("elevatorGo.phone4_4");
  phone4_3 = CameraControls.registerElement("elevatorGo.phone4_3");
  phone4_2 = CameraControls.registerElement("elevatorGo.phone4_2");
  phone3_2 = CameraControls.registerElement("elevatorGo.phone3_2");
  phone3_3 = CameraControls.registerElement("elevatorGo.phone3_3");
  phone3_4 = CameraControls.registerElement("elevatorGo.phone3_4");
  phone3_1 = CameraControls.registerElement("elevatorGo.phone3_1");
  phone3_5 = CameraControls.registerElement("elevatorGo.phone3_5");
  phone2_5 = CameraControls.registerElement("elevatorGo.phone2_5");
  phone2_1 = CameraControls.registerElement("elevatorGo.phone2_1");
  phone2_4 = CameraControls.registerElement("elevatorGo.phone2_4");
  phone2_3 = CameraControls.registerElement("elevatorGo.phone2_3");
  phone2_2 = CameraControls.registerElement("elevatorGo.phone2_2");
  phone1_2 = CameraControls.registerElement("elevatorGo.phone1_2");
  phone1_3 = CameraControls.registerElement("elevatorGo.phone1_3");
  phone1_4 = CameraControls.registerElement("elevatorGo.phone1_4");
  phone1_1 = CameraControls.registerElement("elevatorGo.phone1_1");
  phone1_5 = CameraControls.registerElement("elevatorGo.phone1_5");
  camElevator = CameraControls.registerElement("elevatorGo.camElevator");
  handle = CameraControls.registerElement("elevatorGo.handle");
  p1Zoom = CameraControls.registerElement("p1Zoom");
  cross1RightZoom = CameraControls.registerElement("cross1RightZoom");
  cross1LeftZoom = CameraControls.registerElement("cross1LeftZoom");
  down2Zoom = CameraControls.registerElement("down2Zoom");
  down1Zoom = CameraControls.registerElement("down1Zoom");
  camPuzzle1 = CameraControls.registerElement("camPuzzle1");
  camDoorBottom = CameraControls.registerElement("camDoorBottom");
  p1HolderDown = CameraControls.registerElement("p1HolderDown");
  item1Hider = CameraControls.registerElement("p1HolderDown.item1Hider");
  // p1Holder is found under p1HolderDown, and every p1b and p1h path below extends that
  // two-segment prefix.
  p1Holder = CameraControls.registerElement("p1HolderDown.p1Holder");
  p1b7 = CameraControls.registerElement("p1HolderDown.p1Holder.p1b7");
  p1h7 = CameraControls.registerElement("p1HolderDown.p1Holder.p1b7.p1h7");
  p1b9 = CameraControls.registerElement("p1HolderDown.p1Holder.p1b9");
  p1h9 = CameraControls.registerElement("p1HolderDown.p1Holder.p1b9.p1h9");
  p1b3 = CameraControls.registerElement("p1HolderDown.p1Holder.p1b3");
  p1h3 = CameraControls.registerElement("p1HolderDown.p1Holder.p1b3.p1h3");
  p1b6 = CameraControls.registerElement("p1HolderDown.p1Holder.p1b6");
  p1h6 = CameraControls.registerElement("p1HolderDown.p1Holder.p1b6.p1h6");
  p1b2 = CameraControls.registerElement("p1HolderDown.p1Holder.p1b2");
  p1h2 = CameraControls.registerElement("p1HolderDown.p1Holder.p1b2.p1h2");
  p1b5 = CameraControls.registerElement("p1HolderDown.p1Holder.p1b5");
  p1h5 = CameraControls.registerElement("p1HolderDown.p1Holder.p1b5.p1h5");
  p1b8 = CameraControls.registerElement("p1HolderDown.p1Holder.p1b8");
  p1h8 = CameraControls.registerElement("p1HolderDown.p1Holder.p1b8.p1h8");
  p1b1 = CameraControls.registerElement("p1HolderDown.p1Holder.p1b1");
  p1h1 = CameraControls.registerElement("p1HolderDown.p1Holder.p1b1.p1h1");
  p1b4 = CameraControls.registerElement("p1HolderDown.p1Holder.p1b4");
  p1h4 = CameraControls.registerElement("p1HolderDown.p1Holder.p1b4.p1h4");
  camHint = CameraControls.registerElement("camHint");
  hider1Holder = CameraControls.registerElement("hider1Holder");
  hint1Hider = CameraControls.registerElement("hider1Holder.hint1Hider");
  camCross1 = CameraControls.registerElement("camCross1");
  note3Lid = CameraControls.registerElement("note3Lid");
  waterfallLeft = CameraControls.registerElement("waterfallLeft");
  item1Placed = CameraControls.registerElement("item1Placed");
  pot39 = CameraControls.registerElement("pot39");
  // Each pot's parts are looked up one level below it, immediately after the pot itself is
  // registered.
  pot39_1 = CameraControls.registerElement("pot39.pot39_1");
  pot39_2 = CameraControls.registerElement("pot39.pot39_2");
  pot39_3 = CameraControls.registerElement("pot39.pot39_3");
  pot42 = CameraControls.registerElement("pot42");
  pot42_1 = CameraControls.registerElement("pot42.pot42_1");
  pot42_2 = CameraControls.registerElement("pot42.pot42_2");
  pot42_3 = CameraControls.registerElement("pot42.pot42_3");
  pot6 = CameraControls.registerElement("pot6");
  pot6_1 = CameraControls.registerElement("pot6.pot6_1");
  pot6_2 = CameraControls.registerElement("pot6.pot6_2");
  pot6_3 = CameraControls.registerElement("pot6.pot6_3");
  // pot6 is the only pot with a fourth part, which is why pot6_List has four entries while the
  // other pot lists have three.
  pot6_4 = CameraControls.registerElement("pot6.pot6_4");
  camPortalFinish = CameraControls.registerElement("camPortalFinish");
  Portal = CameraControls.registerElement("Portal");
  // Uses a two-segment path under Portal, which is registered on the line above.
  portalKeyPlaced = CameraControls.registerElement("Portal.portalKeyPlaced");
  portalKeyHit = CameraControls.registerElement("portalKeyHit");
  prednji = CameraControls.registerElement("prednji");
  zadnji = CameraControls.registerElement("zadnji");
  pot43 = CameraControls.registerElement("pot43");
  pot43_1 = CameraControls.registerElement("pot43.pot43_1");
  pot43_2 = CameraControls.registerElement("pot43.pot43_2");
  pot43_3 = CameraControls.registerElement("pot43.pot43_3");
  pot47 = CameraControls.registerElement("pot47");
  pot47_1 = CameraControls.registerElement("pot47.pot47_1");
  pot47_2 = CameraControls.registerElement("pot47.pot47_2");
  pot47_3 = CameraControls.registerElement("pot47.pot47_3");
  pot49 = CameraControls.registerElement("pot49");
  pot49_1 = CameraControls.registerElement("pot49.pot49_1");
  pot49_2 = CameraControls.registerElement("pot49.pot49_2");
  pot49_3 = CameraControls.registerElement("pot49.pot49_3");
  pot54 = CameraControls.registerElement("pot54");
  pot54_1 = CameraControls.registerElement("pot54.pot54_1");
  pot54_2 = CameraControls.registerElement("pot54.pot54_2");
  pot54_3 = CameraControls.registerElement("pot54.pot54_3");
  pot67 = CameraControls.registerElement("pot67");
  pot67_1 = CameraControls.registerElement("pot67.pot67_1");
  pot67_2 = CameraControls.registerElement("pot67.pot67_2");
  pot67_3 = CameraControls.registerElement("pot67.pot67_3");
  pot8 = CameraControls.registerElement("pot8");
  pot8_1 = CameraControls.registerElement("pot8.pot8_1");
  pot8_2 = CameraControls.registerElement("pot8.pot8_2");
  pot8_3 = CameraControls.registerElement("pot8.pot8_3");
  note1 = CameraControls.registerElement("note1");
  // The arrays are built only after every field has been assigned. An array initializer stores the
  // value each field holds when it is evaluated, so an array built earlier would keep the
  // defaults. A later change to a field is not reflected in an array that has already been built.
  p3hList = new Element[]{p3h1, p3h2, p3h3, p3h4, p3h5, p3h6, p3h7, p3h8, p3h9, p3h10, p3h11, p3h12, p3h13, p3h14, p3h15, p3h16, p3h17, p3h18, p3h19, p3h20, p3h21, p3h22, p3h23, p3h24, p3h25};
  pot47_List = new Element[]{pot47_1, pot47_2, pot47_3};
  // The keys come from different places in the path tree. item_key1 and item_key3 are top-level,
  // while item_key2 is nested in elevatorGo.elevator1Holder. The array still places them at
  // indices 0, 1 and 2, and item_portalKey is not part of it.
  item_keyList = new Element[]{item_key1, item_key2, item_key3};
  pot8_List = new Element[]{pot8_1, pot8_2, pot8_3};
  // Holds only camHint2 and camHint3, so index 0 is camHint2. camHint and camUpHint are reached
  // through their own fields.
  camHintList = new Element[]{camHint2, camHint3};
  camPuzzleList = new Element[]{camPuzzle1, camPuzzle2};
  // This array has a single entry, so only index 0 is valid. The same is true of interactDoorList,
  // calleverList, doorList, rotoList and camElevatorList.
  camDoorUpList = new Element[]{camDoorUp1};
  pot67_List = new Element[]{pot67_1, pot67_2, pot67_3};
  interactDoorList = new Element[]{interactDoor1};
  itemPlaceUp2_List = new Element[]{itemPlaceUp2_1, itemPlaceUp2_2, itemPlaceUp2_3};
  // Nine entries, from p1b1 at index 0 to p1b9 at index 8. p1hList lines up with this array, so
  // index i in both refers to one b object and the h nested inside it.
  p1bList = new Element[]{p1b1, p1b2, p1b3, p1b4, p1b5, p1b6, p1b7, p1b8, p1b9};
  pot42_List = new Element[]{pot42_1, pot42_2, pot42_3};
  pot54_List = new Element[]{pot54_1, pot54_2, pot54_3};
  // All three action cameras are children of elevatorGo. Index 0 is camActionEl1.
  camActionElList = new Element[]{camActionEl1, camActionEl2, camActionEl3};
  // leverHint1 to leverHint3 come from three different holders (downLeverHolder, midLeverHolder
  // and p3HolderDown) and are gathered here by number.
  leverHintList = new Element[]{leverHint1, leverHint2, leverHint3};
  phone1_List = new Element[]{phone1_1, phone1_2, phone1_3, phone1_4, phone1_5};
  calleverList = new Element[]{callever1};
  pot43_List = new Element[]{pot43_1, pot43_2, pot43_3};
  doorList = new Element[]{door3};
  phone4_List = new Element[]{phone4_1, phone4_2, phone4_3, phone4_4, phone4_5};
  rotoautoList = new Element[]{rotoauto1, rotoauto2, rotoauto3};
  // Twenty-five entries in numeric order, so p3bList[24] is p3b25. p3hList uses the same indexing
  // for the nested h objects.
  p3bList = new Element[]{p3b1, p3b2, p3b3, p3b4, p3b5, p3b6, p3b7, p3b8, p3b9, p3b10, p3b11, p3b12, p3b13, p3b14, p3b15, p3b16, p3b17, p3b18, p3b19, p3b20, p3b21, p3b22, p3b23, p3b24, p3b25};
  noteList = new Element[]{note1, note2, note3};
  // Pot parents in ascending number (6, 8, 39, 42, 43, 47, 49, 54, 67), not in registration order,
  // so index 2 is pot39. Each entry's parts are in the matching potN_List.
  potList = new Element[]{pot6, pot8, pot39, pot42, pot43, pot47, pot49, pot54, pot67};
  empD1_List = new Element[]{empD1_1, empD1_2, empD1_3, empD1_4};
  // Sixteen entries with p2b1 at index 0. p2hList, built a few lines below, pairs with this array
  // index for index.
  p2bList = new Element[]{p2b1, p2b2, p2b3, p2b4, p2b5, p2b6, p2b7, p2b8, p2b9, p2b10, p2b11, p2b12, p2b13, p2b14, p2b15, p2b16};
  // camCross1 to camCross3 sit at indices 0 to 2.
  camCrossList = new Element[]{camCross1, camCross2, camCross3};
  phone3_List = new Element[]{phone3_1, phone3_2, phone3_3, phone3_4, phone3_5};
  rotoList = new Element[]{roto1};
  pot49_List = new Element[]{pot49_1, pot49_2, pot49_3};
  itemUpPlaced2_List = new Element[]{itemUpPlaced2_1, itemUpPlaced2_2, itemUpPlaced2_3};
  // Holds itemUpPlaced1 and itemUpPlaced2, which are separate from the three itemUpPlaced2_N
  // objects in itemUpPlaced2_List. itemPlaceUpList and itemPlaceUp2_List split the same way.
  itemUpPlacedList = new Element[]{itemUpPlaced1, itemUpPlaced2};
  p1hList = new Element[]{p1h1, p1h2, p1h3, p1h4, p1h5, p1h6, p1h7, p1h8, p1h9};
  pot6_List = new Element[]{pot6_1, pot6_2, pot6_3, pot6_4};
  itemPlaceUpList = new Element[]{itemPlaceUp1, itemPlaceUp2};
  // Holds only camElevator2. camElevator, camElevatorLeft and camElevatorRight are not included.
  camElevatorList = new Element[]{camElevator2};
  p2hList = new Element[]{p2h1, p2h2, p2h3, p2h4, p2h5, p2h6, p2h7, p2h8, p2h9, p2h10, p2h11, p2h12, p2h13, p2h14, p2h15, p2h16};
  phone2_List = new Element[]{phone2_1, phone2_2, phone2_3, phone2_4, phone2_5};
  // This is the last assignment, so after this line every field and array of the class has been
  // set by the current call.
  pot39_List = new Element[]{pot39_1, pot39_2, pot39_3};
}
}
