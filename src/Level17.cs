/// <summary>
/// Runs the level as static state driven by three entry points. init builds every puzzle's arrays,
/// sounds and starting visibility. processEvent routes taps, drags and per-frame updates. load and
/// save move that state through a binary stream in one fixed order. Progress is chained: finishing
/// a knight board, timed row puzzle or button sequence stamps a lid, door or delay timer that
/// unlocks the next stage, while ksSolved and pSolved gate the front door and the harder rows. init
/// has to run first, because load does not create the hotspot arrays that processEvent reads.
/// </summary>
public class Level17:LevelBase17 {
	/// <summary>
	/// Stops for the mirror rotations: getNextlaserHotspot reads indices 1 to 4, and init draws
	/// each mirror's random start from it.
	/// </summary>
	private static Hotspot[] hotspots4;
	/// <summary>
	/// Only index 1 is used, as the point the sequence buttons move back to after a reset.
	/// </summary>
	private static Hotspot[] hotspots5;
	/// <summary>
	/// Per sequence button, the hotspot it is moving to, or null while it is not moving.
	/// </summary>
	private static Hotspot[] sequenceButtonsTargetHotspots;
	/// <summary>
	/// Per blue mirror, the hotspot of a turn in progress. While a slot is set, taps on that mirror
	/// start no new turn; rLasersTargetHotspots works the same way for the red mirrors.
	/// </summary>
	private static Hotspot[] bLasersTargetHotspots;
	private static Hotspot[] rLasersTargetHotspots;
	
	/// <summary>
	/// Found by name in init and stopped there. It plays when the first of the k2 and k3 boards is
	/// solved.
	/// </summary>
	private static UnityEngine.ParticleSystem pParticlesSand;
	
	/// <summary>
	/// Timed puzzle p1 is held in six fields: the rows of buttons, the correct button per row,
	/// per-row active and inactive lights, the clock and per-row correct flags. The clock is -1
	/// when idle; otherwise it counts rows elapsed at 1.5 s each. p2, p3 and p5 repeat the same set
	/// of fields.
	/// </summary>
	private static Element[][] p1;
	private static Element[] p1CorrectElements;
	private static Element[] p1Active;
	private static Element[] p1Inactive;
	private static float p1Time;
	private static bool[] p1DoneElements;
	private static Element[][] p2;
	private static Element[] p2CorrectElements;
	private static Element[] p2Active;
	private static Element[] p2Inactive;
	private static float p2Time;
	private static bool[] p2DoneElements;
	private static Element[][] p3;
	private static Element[] p3CorrectElements;
	private static Element[] p3Active;
	private static Element[] p3Inactive;
	private static float p3Time;
	private static bool[] p3DoneElements;
	private static Element[][] p5;
	private static Element[] p5CorrectElements;
	private static Element[] p5Active;
	private static Element[] p5Inactive;
	private static float p5Time;
	private static bool[] p5DoneElements;
	private static Element k1CurrentElement;
	private static Element[] k1TargetElements;
	private static Element[] k1TargetElementsHints;
	private static Element[] k1TargetElementsHintsInactive;
	private static Element[] k1Elements;
	private static Element[] k1GlowElements;
	private static Element k2CurrentElement;
	private static Element[] k2TargetElements;
	private static Element[] k2TargetElementsHints;
	private static Element[] k2TargetElementsHintsInactive;
	private static Element[] k2Elements;
	private static Element[] k2GlowElements;
	private static Element k3CurrentElement;
	private static Element[] k3TargetElements;
	private static Element[] k3TargetElementsHints;
	private static Element[] k3TargetElementsHintsInactive;
	private static Element[] k3Elements;
	private static Element[] k3GlowElements;
	private static Element k4CurrentElement;
	private static Element[] k4TargetElements;
	private static Element[] k4TargetElementsHints;
	private static Element[] k4TargetElementsHintsInactive;
	private static Element[] k4Elements;
	private static Element[] k4GlowElements;
	/// <summary>
	/// The four buttons that must be pressed in index order.
	/// </summary>
	private static Element[] sequenceButtons;
	/// <summary>
	/// Mirror elements whose state is a rotation. bLasers and rLasers are the beam segments that
	/// setLasers shows from those states.
	/// </summary>
	private static Element[] bLaserRotations;
	private static Element[] rLaserRotations;
	private static Element[] bLasers;
	private static Element[] rLasers;
	/// <summary>
	/// Counts solved k2 and k3 boards (0 to 2). Update moves frontDoor to ksSolved/2.
	/// </summary>
	private static int ksSolved;
	/// <summary>
	/// Counts solved p1 and p2 puzzles. Reaching 2 opens the p3 lid.
	/// </summary>
	private static int pSolved;
	/// <summary>
	/// Index of the next sequence button expected; 4 means the sequence is complete.
	/// </summary>
	private static int currentSequence;
	/// <summary>
	/// The delay timers use -1 for idle. stampTimer arms them and waitForTimer tests them in
	/// Update.
	/// </summary>
	private static float dEndGate;
	private static float dActivateSequenceButtons;
	private static float dResetSequence;
	/// <summary>
	/// Seconds the stray B3 beam has been showing without a break; 0 means it is not showing.
	/// </summary>
	private static float secretLaserShootingTime;
	
	/// <summary>
	/// Reads state in exactly the order save writes it. Each array is an Int32 length followed by
	/// that many elements or booleans, and each p grid adds a length per row. A change to the order
	/// or to the fields in either method must be copied into the other, or every later value is
	/// read from the wrong place.
	/// </summary>
	public static void load(System.IO.BinaryReader reader){
		p1 = new Element[reader.ReadInt32()][];
		for(int a=0;a<p1.Length;a++){
			p1[a] = new Element[reader.ReadInt32()];
			for(int b=0;b<p1[a].Length;b++){
				p1[a][b] = CameraControls.readElement(reader);
			}
		}
		p1CorrectElements = new Element[reader.ReadInt32()];
		for(int c=0;c<p1CorrectElements.Length;c++){
			p1CorrectElements[c] = CameraControls.readElement(reader);
		}
		p1Active = new Element[reader.ReadInt32()];
		for(int d=0;d<p1Active.Length;d++){
			p1Active[d] = CameraControls.readElement(reader);
		}
		p1Inactive = new Element[reader.ReadInt32()];
		for(int e=0;e<p1Inactive.Length;e++){
			p1Inactive[e] = CameraControls.readElement(reader);
		}
		p1Time = reader.ReadSingle();
		p1DoneElements = new bool[reader.ReadInt32()];
		for(int g=0;g<p1DoneElements.Length;g++){
			p1DoneElements[g] = reader.ReadBoolean();
		}
		p2 = new Element[reader.ReadInt32()][];
		for(int i=0;i<p2.Length;i++){
			p2[i] = new Element[reader.ReadInt32()];
			for(int k=0;k<p2[i].Length;k++){
				p2[i][k] = CameraControls.readElement(reader);
			}
		}
		p2CorrectElements = new Element[reader.ReadInt32()];
		for(int l=0;l<p2CorrectElements.Length;l++){
			p2CorrectElements[l] = CameraControls.readElement(reader);
		}
		p2Active = new Element[reader.ReadInt32()];
		for(int m=0;m<p2Active.Length;m++){
			p2Active[m] = CameraControls.readElement(reader);
		}
		p2Inactive = new Element[reader.ReadInt32()];
		for(int n=0;n<p2Inactive.Length;n++){
			p2Inactive[n] = CameraControls.readElement(reader);
		}
		p2Time = reader.ReadSingle();
		p2DoneElements = new bool[reader.ReadInt32()];
		for(int o=0;o<p2DoneElements.Length;o++){
			p2DoneElements[o] = reader.ReadBoolean();
		}
		p3 = new Element[reader.ReadInt32()][];
		for(int p=0;p<p3.Length;p++){
			p3[p] = new Element[reader.ReadInt32()];
			for(int r=0;r<p3[p].Length;r++){
				p3[p][r] = CameraControls.readElement(reader);
			}
		}
		p3CorrectElements = new Element[reader.ReadInt32()];
		for(int s=0;s<p3CorrectElements.Length;s++){
			p3CorrectElements[s] = CameraControls.readElement(reader);
		}
		p3Active = new Element[reader.ReadInt32()];
		for(int w=0;w<p3Active.Length;w++){
			p3Active[w] = CameraControls.readElement(reader);
		}
		p3Inactive = new Element[reader.ReadInt32()];
		for(int x=0;x<p3Inactive.Length;x++){
			p3Inactive[x] = CameraControls.readElement(reader);
		}
		p3Time = reader.ReadSingle();
		p3DoneElements = new bool[reader.ReadInt32()];
		for(int y=0;y<p3DoneElements.Length;y++){
			p3DoneElements[y] = reader.ReadBoolean();
		}
		p5 = new Element[reader.ReadInt32()][];
		for(int z=0;z<p5.Length;z++){
			p5[z] = new Element[reader.ReadInt32()];
			for(int aa=0;aa<p5[z].Length;aa++){
				p5[z][aa] = CameraControls.readElement(reader);
			}
		}
		p5CorrectElements = new Element[reader.ReadInt32()];
		for(int @as=0;@as<p5CorrectElements.Length;@as++){
			p5CorrectElements[@as] = CameraControls.readElement(reader);
		}
		p5Active = new Element[reader.ReadInt32()];
		for(int aw=0;aw<p5Active.Length;aw++){
			p5Active[aw] = CameraControls.readElement(reader);
		}
		p5Inactive = new Element[reader.ReadInt32()];
		for(int by=0;by<p5Inactive.Length;by++){
			p5Inactive[by] = CameraControls.readElement(reader);
		}
		p5Time = reader.ReadSingle();
		p5DoneElements = new bool[reader.ReadInt32()];
		for(int cb=0;cb<p5DoneElements.Length;cb++){
			p5DoneElements[cb] = reader.ReadBoolean();
		}
		// The current piece of each board is a single element with no length prefix, unlike the
		// arrays around it.
		k1CurrentElement = CameraControls.readElement(reader);
		k1TargetElements = new Element[reader.ReadInt32()];
		for(int da=0;da<k1TargetElements.Length;da++){
			k1TargetElements[da] = CameraControls.readElement(reader);
		}
		k1TargetElementsHints = new Element[reader.ReadInt32()];
		for(int go=0;go<k1TargetElementsHints.Length;go++){
			k1TargetElementsHints[go] = CameraControls.readElement(reader);
		}
		k1TargetElementsHintsInactive = new Element[reader.ReadInt32()];
		for(int em=0;em<k1TargetElementsHintsInactive.Length;em++){
			k1TargetElementsHintsInactive[em] = CameraControls.readElement(reader);
		}
		k1Elements = new Element[reader.ReadInt32()];
		for(int gl=0;gl<k1Elements.Length;gl++){
			k1Elements[gl] = CameraControls.readElement(reader);
		}
		k1GlowElements = new Element[reader.ReadInt32()];
		for(int ik=0;ik<k1GlowElements.Length;ik++){
			k1GlowElements[ik] = CameraControls.readElement(reader);
		}
		k2CurrentElement = CameraControls.readElement(reader);
		k2TargetElements = new Element[reader.ReadInt32()];
		for(int @if=0;@if<k2TargetElements.Length;@if++){
			k2TargetElements[@if] = CameraControls.readElement(reader);
		}
		k2TargetElementsHints = new Element[reader.ReadInt32()];
		for(int @in=0;@in<k2TargetElementsHints.Length;@in++){
			k2TargetElementsHints[@in] = CameraControls.readElement(reader);
		}
		k2TargetElementsHintsInactive = new Element[reader.ReadInt32()];
		for(int @is=0;@is<k2TargetElementsHintsInactive.Length;@is++){
			k2TargetElementsHintsInactive[@is] = CameraControls.readElement(reader);
		}
		k2Elements = new Element[reader.ReadInt32()];
		for(int ok=0;ok<k2Elements.Length;ok++){
			k2Elements[ok] = CameraControls.readElement(reader);
		}
		k2GlowElements = new Element[reader.ReadInt32()];
		for(int on=0;on<k2GlowElements.Length;on++){
			k2GlowElements[on] = CameraControls.readElement(reader);
		}
		k3CurrentElement = CameraControls.readElement(reader);
		k3TargetElements = new Element[reader.ReadInt32()];
		for(int op=0;op<k3TargetElements.Length;op++){
			k3TargetElements[op] = CameraControls.readElement(reader);
		}
		k3TargetElementsHints = new Element[reader.ReadInt32()];
		for(int @or=0;@or<k3TargetElementsHints.Length;@or++){
			k3TargetElementsHints[@or] = CameraControls.readElement(reader);
		}
		k3TargetElementsHintsInactive = new Element[reader.ReadInt32()];
		for(int rc=0;rc<k3TargetElementsHintsInactive.Length;rc++){
			k3TargetElementsHintsInactive[rc] = CameraControls.readElement(reader);
		}
		k3Elements = new Element[reader.ReadInt32()];
		for(int rx=0;rx<k3Elements.Length;rx++){
			k3Elements[rx] = CameraControls.readElement(reader);
		}
		k3GlowElements = new Element[reader.ReadInt32()];
		for(int ry=0;ry<k3GlowElements.Length;ry++){
			k3GlowElements[ry] = CameraControls.readElement(reader);
		}
		k4CurrentElement = CameraControls.readElement(reader);
		k4TargetElements = new Element[reader.ReadInt32()];
		for(int rz=0;rz<k4TargetElements.Length;rz++){
			k4TargetElements[rz] = CameraControls.readElement(reader);
		}
		k4TargetElementsHints = new Element[reader.ReadInt32()];
		for(int to=0;to<k4TargetElementsHints.Length;to++){
			k4TargetElementsHints[to] = CameraControls.readElement(reader);
		}
		k4TargetElementsHintsInactive = new Element[reader.ReadInt32()];
		for(int up=0;up<k4TargetElementsHintsInactive.Length;up++){
			k4TargetElementsHintsInactive[up] = CameraControls.readElement(reader);
		}
		k4Elements = new Element[reader.ReadInt32()];
		for(int ach=0;ach<k4Elements.Length;ach++){
			k4Elements[ach] = CameraControls.readElement(reader);
		}
		k4GlowElements = new Element[reader.ReadInt32()];
		for(int acl=0;acl<k4GlowElements.Length;acl++){
			k4GlowElements[acl] = CameraControls.readElement(reader);
		}
		sequenceButtons = new Element[reader.ReadInt32()];
		for(int adn=0;adn<sequenceButtons.Length;adn++){
			sequenceButtons[adn] = CameraControls.readElement(reader);
		}
		bLaserRotations = new Element[reader.ReadInt32()];
		for(int aep=0;aep<bLaserRotations.Length;aep++){
			bLaserRotations[aep] = CameraControls.readElement(reader);
		}
		rLaserRotations = new Element[reader.ReadInt32()];
		for(int aer=0;aer<rLaserRotations.Length;aer++){
			rLaserRotations[aer] = CameraControls.readElement(reader);
		}
		bLasers = new Element[reader.ReadInt32()];
		for(int ags=0;ags<bLasers.Length;ags++){
			bLasers[ags] = CameraControls.readElement(reader);
		}
		rLasers = new Element[reader.ReadInt32()];
		for(int ait=0;ait<rLasers.Length;ait++){
			rLasers[ait] = CameraControls.readElement(reader);
		}
		// Fixed-size values come after all arrays: the counters, the four timers and the three
		// quest flags declared near setLasers.
		ksSolved = reader.ReadInt32();
		pSolved = reader.ReadInt32();
		currentSequence = reader.ReadInt32();
		dEndGate = reader.ReadSingle();
		dActivateSequenceButtons = reader.ReadSingle();
		dResetSequence = reader.ReadSingle();
		secretLaserShootingTime = reader.ReadSingle();
		solvedCrossTheBridge = reader.ReadBoolean();
		solvedRLasers = reader.ReadBoolean();
		solvedBLasers = reader.ReadBoolean();
	}
	
	/// <summary>
	/// Mirror of load: a length before each array, and for each p grid the row count followed by
	/// every row's length and elements. The hotspot arrays and pParticlesSand are not written; init
	/// creates them.
	/// </summary>
	public static void save(System.IO.BinaryWriter writer){
		writer.Write(p1.Length);
		for(int a=0;a<p1.Length;a++){
			writer.Write(p1[a].Length);
			for(int b=0;b<p1[a].Length;b++){
				CameraControls.writeElement(writer,p1[a][b]);
			}
		}
		writer.Write(p1CorrectElements.Length);
		for(int c=0;c<p1CorrectElements.Length;c++){
			CameraControls.writeElement(writer,p1CorrectElements[c]);
		}
		writer.Write(p1Active.Length);
		for(int d=0;d<p1Active.Length;d++){
			CameraControls.writeElement(writer,p1Active[d]);
		}
		writer.Write(p1Inactive.Length);
		for(int e=0;e<p1Inactive.Length;e++){
			CameraControls.writeElement(writer,p1Inactive[e]);
		}
		writer.Write(p1Time);
		writer.Write(p1DoneElements.Length);
		for(int g=0;g<p1DoneElements.Length;g++){
			writer.Write(p1DoneElements[g]);
		}
		writer.Write(p2.Length);
		for(int i=0;i<p2.Length;i++){
			writer.Write(p2[i].Length);
			for(int k=0;k<p2[i].Length;k++){
				CameraControls.writeElement(writer,p2[i][k]);
			}
		}
		writer.Write(p2CorrectElements.Length);
		for(int l=0;l<p2CorrectElements.Length;l++){
			CameraControls.writeElement(writer,p2CorrectElements[l]);
		}
		writer.Write(p2Active.Length);
		for(int m=0;m<p2Active.Length;m++){
			CameraControls.writeElement(writer,p2Active[m]);
		}
		writer.Write(p2Inactive.Length);
		for(int n=0;n<p2Inactive.Length;n++){
			CameraControls.writeElement(writer,p2Inactive[n]);
		}
		writer.Write(p2Time);
		writer.Write(p2DoneElements.Length);
		for(int o=0;o<p2DoneElements.Length;o++){
			writer.Write(p2DoneElements[o]);
		}
		writer.Write(p3.Length);
		for(int p=0;p<p3.Length;p++){
			writer.Write(p3[p].Length);
			for(int r=0;r<p3[p].Length;r++){
				CameraControls.writeElement(writer,p3[p][r]);
			}
		}
		writer.Write(p3CorrectElements.Length);
		for(int s=0;s<p3CorrectElements.Length;s++){
			CameraControls.writeElement(writer,p3CorrectElements[s]);
		}
		writer.Write(p3Active.Length);
		for(int w=0;w<p3Active.Length;w++){
			CameraControls.writeElement(writer,p3Active[w]);
		}
		writer.Write(p3Inactive.Length);
		for(int x=0;x<p3Inactive.Length;x++){
			CameraControls.writeElement(writer,p3Inactive[x]);
		}
		writer.Write(p3Time);
		writer.Write(p3DoneElements.Length);
		for(int y=0;y<p3DoneElements.Length;y++){
			writer.Write(p3DoneElements[y]);
		}
		writer.Write(p5.Length);
		for(int z=0;z<p5.Length;z++){
			writer.Write(p5[z].Length);
			for(int aa=0;aa<p5[z].Length;aa++){
				CameraControls.writeElement(writer,p5[z][aa]);
			}
		}
		writer.Write(p5CorrectElements.Length);
		for(int @as=0;@as<p5CorrectElements.Length;@as++){
			CameraControls.writeElement(writer,p5CorrectElements[@as]);
		}
		writer.Write(p5Active.Length);
		for(int aw=0;aw<p5Active.Length;aw++){
			CameraControls.writeElement(writer,p5Active[aw]);
		}
		writer.Write(p5Inactive.Length);
		for(int by=0;by<p5Inactive.Length;by++){
			CameraControls.writeElement(writer,p5Inactive[by]);
		}
		writer.Write(p5Time);
		writer.Write(p5DoneElements.Length);
		for(int cb=0;cb<p5DoneElements.Length;cb++){
			writer.Write(p5DoneElements[cb]);
		}
		CameraControls.writeElement(writer,k1CurrentElement);
		writer.Write(k1TargetElements.Length);
		for(int da=0;da<k1TargetElements.Length;da++){
			CameraControls.writeElement(writer,k1TargetElements[da]);
		}
		writer.Write(k1TargetElementsHints.Length);
		for(int go=0;go<k1TargetElementsHints.Length;go++){
			CameraControls.writeElement(writer,k1TargetElementsHints[go]);
		}
		writer.Write(k1TargetElementsHintsInactive.Length);
		for(int em=0;em<k1TargetElementsHintsInactive.Length;em++){
			CameraControls.writeElement(writer,k1TargetElementsHintsInactive[em]);
		}
		writer.Write(k1Elements.Length);
		for(int gl=0;gl<k1Elements.Length;gl++){
			CameraControls.writeElement(writer,k1Elements[gl]);
		}
		writer.Write(k1GlowElements.Length);
		for(int ik=0;ik<k1GlowElements.Length;ik++){
			CameraControls.writeElement(writer,k1GlowElements[ik]);
		}
		CameraControls.writeElement(writer,k2CurrentElement);
		writer.Write(k2TargetElements.Length);
		for(int @if=0;@if<k2TargetElements.Length;@if++){
			CameraControls.writeElement(writer,k2TargetElements[@if]);
		}
		writer.Write(k2TargetElementsHints.Length);
		for(int @in=0;@in<k2TargetElementsHints.Length;@in++){
			CameraControls.writeElement(writer,k2TargetElementsHints[@in]);
		}
		writer.Write(k2TargetElementsHintsInactive.Length);
		for(int @is=0;@is<k2TargetElementsHintsInactive.Length;@is++){
			CameraControls.writeElement(writer,k2TargetElementsHintsInactive[@is]);
		}
		writer.Write(k2Elements.Length);
		for(int ok=0;ok<k2Elements.Length;ok++){
			CameraControls.writeElement(writer,k2Elements[ok]);
		}
		writer.Write(k2GlowElements.Length);
		for(int on=0;on<k2GlowElements.Length;on++){
			CameraControls.writeElement(writer,k2GlowElements[on]);
		}
		CameraControls.writeElement(writer,k3CurrentElement);
		writer.Write(k3TargetElements.Length);
		for(int op=0;op<k3TargetElements.Length;op++){
			CameraControls.writeElement(writer,k3TargetElements[op]);
		}
		writer.Write(k3TargetElementsHints.Length);
		for(int @or=0;@or<k3TargetElementsHints.Length;@or++){
			CameraControls.writeElement(writer,k3TargetElementsHints[@or]);
		}
		writer.Write(k3TargetElementsHintsInactive.Length);
		for(int rc=0;rc<k3TargetElementsHintsInactive.Length;rc++){
			CameraControls.writeElement(writer,k3TargetElementsHintsInactive[rc]);
		}
		writer.Write(k3Elements.Length);
		for(int rx=0;rx<k3Elements.Length;rx++){
			CameraControls.writeElement(writer,k3Elements[rx]);
		}
		writer.Write(k3GlowElements.Length);
		for(int ry=0;ry<k3GlowElements.Length;ry++){
			CameraControls.writeElement(writer,k3GlowElements[ry]);
		}
		CameraControls.writeElement(writer,k4CurrentElement);
		writer.Write(k4TargetElements.Length);
		for(int rz=0;rz<k4TargetElements.Length;rz++){
			CameraControls.writeElement(writer,k4TargetElements[rz]);
		}
		writer.Write(k4TargetElementsHints.Length);
		for(int to=0;to<k4TargetElementsHints.Length;to++){
			CameraControls.writeElement(writer,k4TargetElementsHints[to]);
		}
		writer.Write(k4TargetElementsHintsInactive.Length);
		for(int up=0;up<k4TargetElementsHintsInactive.Length;up++){
			CameraControls.writeElement(writer,k4TargetElementsHintsInactive[up]);
		}
		writer.Write(k4Elements.Length);
		for(int ach=0;ach<k4Elements.Length;ach++){
			CameraControls.writeElement(writer,k4Elements[ach]);
		}
		writer.Write(k4GlowElements.Length);
		for(int acl=0;acl<k4GlowElements.Length;acl++){
			CameraControls.writeElement(writer,k4GlowElements[acl]);
		}
		writer.Write(sequenceButtons.Length);
		for(int adn=0;adn<sequenceButtons.Length;adn++){
			CameraControls.writeElement(writer,sequenceButtons[adn]);
		}
		writer.Write(bLaserRotations.Length);
		for(int aep=0;aep<bLaserRotations.Length;aep++){
			CameraControls.writeElement(writer,bLaserRotations[aep]);
		}
		writer.Write(rLaserRotations.Length);
		for(int aer=0;aer<rLaserRotations.Length;aer++){
			CameraControls.writeElement(writer,rLaserRotations[aer]);
		}
		writer.Write(bLasers.Length);
		for(int ags=0;ags<bLasers.Length;ags++){
			CameraControls.writeElement(writer,bLasers[ags]);
		}
		writer.Write(rLasers.Length);
		for(int ait=0;ait<rLasers.Length;ait++){
			CameraControls.writeElement(writer,rLasers[ait]);
		}
		writer.Write(ksSolved);
		writer.Write(pSolved);
		writer.Write(currentSequence);
		writer.Write(dEndGate);
		writer.Write(dActivateSequenceButtons);
		writer.Write(dResetSequence);
		writer.Write(secretLaserShootingTime);
		writer.Write(solvedCrossTheBridge);
		writer.Write(solvedRLasers);
		writer.Write(solvedBLasers);
	}
	
	/// <summary>
	/// Quest ids in the order given to initQuests, which receives this array as both arguments.
	/// Each solveQuest call below passes one of these exact strings, so renaming an id means
	/// changing both places. SolveKnight4 is solved on the camChessPuzzle2 board and SolveKnight2
	/// on camChessPuzzle4.
	/// </summary>
	private static string[] quests = {
		"SolveKnight1",
		"SolveKnight4",
		"SolveKnight3",
		"SolveKnight2",
		"SolveTimer1",
		"SolveTimer2",
		"SolveTime3",
		"SolveTimer5",
		"SolveSequence",
		"GetKey",
		"CrossTheBridge",
		"SolveRLasers",
		"SolveBLasers",
		"UseKey"
	};
	
	/// <summary>
	/// Key has index 0, which is the value usingItem(0) tests when the key is placed.
	/// </summary>
	private enum Items{
		Key
	}
	
	/// <summary>
	/// Builds fresh state for a new run: items and quests first, then each puzzle's arrays and
	/// visibility, then sounds, and last pushes camMain. Some steps depend on earlier ones; for
	/// example, setLasers needs bLasers, rLasers and the random mirror positions already set.
	/// </summary>
	public static void init(){
		initLevel();
		// The single offset and the single pickup element line up with Items.Key at index 0.
		initItems(typeof(Items),new ItemTransformOffset[]{
			new ItemTransformOffset(0,0,0,-3.53f,-52.80f,-137.20f,33)
		},new Element[]{item_chestKeyPickup});
		initQuests(quests,quests);
		
		// These flags stop each quest from being solved more than once. They are saved and loaded
		// with the rest.
		solvedCrossTheBridge = false;
		solvedRLasers = false;
		solvedBLasers = false;
		
		// One slot per sequence button. Slots stay null until a reset in Update fills them.
		sequenceButtonsTargetHotspots = new Hotspot[4];
		
		hotspots4 = regularHotspots(4);
		hotspots5 = regularHotspots(5);
		
		// Only one row is live at a time in doPuzzle. Here every row has one button and all three
		// are listed as correct, so p1 is solved by pressing each row's button during its 1.5 s
		// window.
		p1 = new Element[][]{
			new Element[]{p1r1b1},
			new Element[]{p1r2b1},
			new Element[]{p1r3b1}
		};
		p1CorrectElements = new Element[]{p1r1b1,
			p1r2b1,
			p1r3b1
		};
		// Lights pair with rows by index and must match the row count, because doPuzzle and
		// startPuzzle index them by row number.
		p1Active = new Element[]{p1a1,p1a2,p1a3};
		p1Inactive = new Element[]{p1i1,p1i2,p1i3};
		// -1 marks the puzzle as not running. Update only calls doPuzzle while the time is above
		// -1.
		p1Time = -1;
		// One flag per row. doPuzzle indexes it by the live row, so its length must equal the row
		// count; here 3 correct elements give 3 rows.
		p1DoneElements = new bool[p1CorrectElements.Length];
		
		// All active lights start hidden; startPuzzle shows the first one.
		for(int i=0;i<p1Active.Length;i++){
			p1Active[i].visible = false;
		}
		for(int a=0;a<p1.Length;a++){
			for(int b=0;b<p1[a].Length;b++){
				p1[a][b].animateMaterialTo = 1;
			}
		}
		
		// A 2x2 grid: row 1 needs its first button and row 2 its second, as listed in
		// p2CorrectElements.
		p2 = new Element[][]{
			new Element[]{p2r1b1,p2r1b2},
			new Element[]{p2r2b1,p2r2b2}
		};
		p2CorrectElements = new Element[]{p2r1b1,
			p2r2b2
		};
		p2Active = new Element[]{p2a1,p2a2};
		p2Inactive = new Element[]{p2i1,p2i2};
		p2Time = -1;
		p2DoneElements = new bool[p2CorrectElements.Length];
		
		for(int i=0;i<p2Active.Length;i++){
			p2Active[i].visible = false;
		}
		for(int a=0;a<p2.Length;a++){
			for(int b=0;b<p2[a].Length;b++){
				p2[a][b].animateMaterialTo = 1;
			}
		}
		
		// A 3x3 grid whose correct picks are the third, first and first buttons.
		p3 = new Element[][]{
			new Element[]{p3r1b1,p3r1b2,p3r1b3},
			new Element[]{p3r2b1,p3r2b2,p3r2b3},
			new Element[]{p3r3b1,p3r3b2,p3r3b3}
		};
		p3CorrectElements = new Element[]{
			p3r1b3,
			p3r2b1,
			p3r3b1
		};
		p3Active = new Element[]{p3a1,p3a2,p3a3};
		p3Inactive = new Element[]{p3i1,p3i2,p3i3};
		p3Time = -1;
		p3DoneElements = new bool[p3CorrectElements.Length];
		
		for(int i=0;i<p3Active.Length;i++){
			p3Active[i].visible = false;
		}
		for(int a=0;a<p3.Length;a++){
			for(int b=0;b<p3[a].Length;b++){
				p3[a][b].animateMaterialTo = 1;
			}
		}
		
		// Four rows of three, the longest run: 4 rows at 1.5 s each means about 6 s before
		// doPuzzle judges it.
		p5 = new Element[][]{
			new Element[]{p5r1b1,p5r1b2,p5r1b3},
			new Element[]{p5r2b1,p5r2b2,p5r2b3},
			new Element[]{p5r3b1,p5r3b2,p5r3b3},
			new Element[]{p5r4b1,p5r4b2,p5r4b3}
		};
		p5CorrectElements = new Element[]{
			p5r1b3,
			p5r2b2,
			p5r3b2,
			p5r4b3
		};
		p5Active = new Element[]{p5a1,p5a2,p5a3,p5a4};
		p5Inactive = new Element[]{p5i1,p5i2,p5i3,p5i4};
		p5Time = -1;
		p5DoneElements = new bool[p5CorrectElements.Length];
		
		for(int i=0;i<p5Active.Length;i++){
			p5Active[i].visible = false;
		}
		for(int a=0;a<p5.Length;a++){
			for(int b=0;b<p5[a].Length;b++){
				p5[a][b].animateMaterialTo = 1;
			}
		}
		
		// The piece starts on k1o15, index 14 of k1Elements. The board helper takes positions
		// counted from 1, hence the 15 passed to it. The same rule gives 8, 12 and 8 for the other
		// boards, and lastB+1 in processEvent.
		k1CurrentElement = k1o15;
		k1TargetElements = new Element[]{k1o3,k1o2,k1o18,k1o19};
		k1TargetElementsHints = new Element[]{k1Target1,k1Target2,k1Target3,k1Target4};
		// One entry fewer than the hints, starting at the second target, so inactive[n] stands in
		// for hints[n+1].
		k1TargetElementsHintsInactive = new Element[]{k1Target2Inactive,k1Target3Inactive,k1Target4Inactive};
		// Only the first hint starts visible; the rest appear one at a time as targets are
		// reached.
		for(int i=1;i<k1TargetElementsHints.Length;i++){
			k1TargetElementsHints[i].visible = false;
		}
		
		// Squares and glow overlays share indices. Every square except the start is hidden, so
		// only the current piece shows.
		k1Elements = new Element[]{k1o1,k1o2,k1o3,k1o4,k1o5,k1o6,k1o7,k1o8,k1o9,k1o10,k1o11,k1o12,k1o13,k1o14,k1o15,k1o16,k1o17,k1o18,k1o19,k1o20};
		k1GlowElements = new Element[]{k1Glow1,k1Glow2,k1Glow3,k1Glow4,k1Glow5,k1Glow6,k1Glow7,k1Glow8,k1Glow9,k1Glow10,k1Glow11,k1Glow12,k1Glow13,k1Glow14,k1Glow15,k1Glow16,k1Glow17,k1Glow18,k1Glow19,k1Glow20};
		for(int i=0;i<k1Elements.Length;i++){
			if(k1Elements[i]!=k1CurrentElement){
				k1Elements[i].visible = false;
			}
			k1GlowElements[i].visible = false;
		}
		
		Level13.setGlowingPiecesknightBoard(15,k1GlowElements,k1Elements,k1TargetElementsHintsInactive,k1TargetElements);
		
		k2CurrentElement = k2o8;
		k2TargetElements = new Element[]{k2o3,k2o16,k2o5,k2o13};
		k2TargetElementsHints = new Element[]{k2Target1,k2Target2,k2Target3,k2Target4};
		k2TargetElementsHintsInactive = new Element[]{k2Target2Inactive,k2Target3Inactive,k2Target4Inactive};
		for(int i=1;i<k2TargetElementsHints.Length;i++){
			k2TargetElementsHints[i].visible = false;
		}
		
		// A null is a square with no piece on this board. The glow array has nulls at the same
		// indices, and every loop over k2 to k4 checks for them; k1 has none, so its loops skip
		// the check.
		k2Elements = new Element[]{k2o1,k2o2,k2o3,null,k2o5,null,k2o7,k2o8,k2o9,k2o10,k2o11,k2o12,k2o13,null,k2o15,k2o16,k2o17,k2o18,k2o19,k2o20};
		k2GlowElements = new Element[]{k2Glow1,k2Glow2,k2Glow3,null,k2Glow5,null,k2Glow7,k2Glow8,k2Glow9,k2Glow10,k2Glow11,k2Glow12,k2Glow13,null,k2Glow15,k2Glow16,k2Glow17,k2Glow18,k2Glow19,k2Glow20};
		for(int i=0;i<k2Elements.Length;i++){
			if(k2Elements[i]!=null&&k2Elements[i]!=k2CurrentElement){
				k2Elements[i].visible = false;
			}
			if(k2GlowElements[i]!=null){
				k2GlowElements[i].visible = false;
			}
		}
		
		Level13.setGlowingPiecesknightBoard(8,k2GlowElements,k2Elements,k2TargetElementsHintsInactive,k2TargetElements);
		
		k3CurrentElement = k3o12;
		k3TargetElements = new Element[]{k3o10,k3o1,k3o11,k3o14,k3o9};
		k3TargetElementsHints = new Element[]{k3Target1,k3Target2,k3Target3,k3Target4,k3Target5};
		k3TargetElementsHintsInactive = new Element[]{k3Target2Inactive,k3Target3Inactive,k3Target4Inactive,k3Target5Inactive};
		for(int i=1;i<k3TargetElementsHints.Length;i++){
			k3TargetElementsHints[i].visible = false;
		}
		
		k3Elements = new Element[]{k3o1,k3o2,null,k3o4,k3o5,k3o6,k3o7,null,k3o9,k3o10,k3o11,k3o12,k3o13,k3o14,k3o15,k3o16,k3o17,null,k3o19,k3o20};
		k3GlowElements = new Element[]{k3Glow1,k3Glow2,null,k3Glow4,k3Glow5,k3Glow6,k3Glow7,null,k3Glow9,k3Glow10,k3Glow11,k3Glow12,k3Glow13,k3Glow14,k3Glow15,k3Glow16,k3Glow17,null,k3Glow19,k3Glow20};
		for(int i=0;i<k3Elements.Length;i++){
			if(k3Elements[i]!=null&&k3Elements[i]!=k3CurrentElement){
				k3Elements[i].visible = false;
			}
			if(k3GlowElements[i]!=null){
				k3GlowElements[i].visible = false;
			}
		}
		
		Level13.setGlowingPiecesknightBoard(12,k3GlowElements,k3Elements,k3TargetElementsHintsInactive,k3TargetElements);
		
		k4CurrentElement = k4o8;
		k4TargetElements = new Element[]{k4o13,k4o7,k4o18,k4o9,k4o3};
		k4TargetElementsHints = new Element[]{k4Target1,k4Target2,k4Target3,k4Target4,k4Target5};
		k4TargetElementsHintsInactive = new Element[]{k4Target2Inactive,k4Target3Inactive,k4Target4Inactive,k4Target5Inactive};
		for(int i=1;i<k4TargetElementsHints.Length;i++){
			k4TargetElementsHints[i].visible = false;
		}
		
		k4Elements = new Element[]{null,k4o2,k4o3,k4o4,null,k4o6,k4o7,k4o8,k4o9,k4o10,k4o11,k4o12,k4o13,k4o14,k4o15,k4o16,k4o17,k4o18,k4o19,k4o20};
		k4GlowElements = new Element[]{null,k4Glow2,k4Glow3,k4Glow4,null,k4Glow6,k4Glow7,k4Glow8,k4Glow9,k4Glow10,k4Glow11,k4Glow12,k4Glow13,k4Glow14,k4Glow15,k4Glow16,k4Glow17,k4Glow18,k4Glow19,k4Glow20};
		for(int i=0;i<k4Elements.Length;i++){
			if(k4Elements[i]!=null&&k4Elements[i]!=k4CurrentElement){
				k4Elements[i].visible = false;
			}
			if(k4GlowElements[i]!=null){
				k4GlowElements[i].visible = false;
			}
		}
		
		Level13.setGlowingPiecesknightBoard(8,k4GlowElements,k4Elements,k4TargetElementsHintsInactive,k4TargetElements);
		
		// They stay unusable until solving p5 arms dActivateSequenceButtons.
		sequenceButtons = new Element[4];
		sequenceButtons[0] = seqb1;
		sequenceButtons[1] = seqb2;
		sequenceButtons[2] = seqb3;
		sequenceButtons[3] = seqb4;
		
		for(int i=0;i<sequenceButtons.Length;i++){
			sequenceButtons[i].usable = false;
			sequenceButtons[i].animateMaterialTo = 1;
		}
		
		ksSolved = 0;
		pSolved = 0;
		currentSequence = 0;
		// These zooms open later: templeEnterZoom once frontDoor is fully open in Update,
		// templeMidStartZoom once the sequence is complete.
		templeEnterZoom.usable = templeMidStartZoom.usable = false;

		// The blue beam passes four mirrors and the red beam two. Each mirror gets a target slot
		// below, null while idle.
		bLaserRotations = new Element[]{b1,b2,b3,b4};
		rLaserRotations = new Element[]{r1,r2};
		
		bLasersTargetHotspots = new Hotspot[bLaserRotations.Length];
		rLasersTargetHotspots = new Hotspot[rLaserRotations.Length];

		for(int i=0;i<bLaserRotations.Length;i++){
			CameraControls.setElementAxis(bLaserRotations[i],UnityEngine.Vector3.forward,RepeatMode.Repeat);
			// Unity's integer Random.Range excludes its upper bound, so the start is one of
			// hotspots4[1] through hotspots4[Length-2]. current and commited are set to the same
			// position.
			bLaserRotations[i].current = bLaserRotations[i].commited = hotspots4[UnityEngine.Random.Range(1,hotspots4.Length-1)].position;
		}
		for(int i=0;i<rLaserRotations.Length;i++){
			CameraControls.setElementAxis(rLaserRotations[i],UnityEngine.Vector3.forward,RepeatMode.Repeat);
			rLaserRotations[i].current = rLaserRotations[i].commited = hotspots4[UnityEngine.Random.Range(1,hotspots4.Length-1)].position;
		}
		
		// Beam segments in chain order. Each Miss piece is the stray beam that setLasers shows for
		// one particular wrong mirror angle.
		bLasers = new Element[]{laserB1,laserB2,laserB2Miss,laserB3,laserB3Miss,laserB4,laserB4Miss,laserB5,laserB5Miss};
		rLasers = new Element[]{laserR1,laserR2,laserR2Miss,laserR3,laserR3Miss};
		
		// Both targets start at -1; setLasers stamps a target to 1 when its beam reaches it.
		targetBActive.animateMaterialTo = targetRActive.animateMaterialTo = -1;
		
		// Shows the beams for the starting mirror positions before any tap.
		setLasers();
		
		camStep1.cameraType = camStep2.cameraType = camStep3.cameraType = CameraType.LookAlign;
		camTempleEnter.cameraType = camTempleMiddleStart.cameraType = camLaserRight.cameraType = CameraType.LookMagnetZoom;
		camTempleEnter2.cameraType = camLaserMid.cameraType = CameraType.LookMagnet;
		
		camButtonsPuzzle.cameraType = CameraType.LookX360;
		dEndGate = -1;
		dActivateSequenceButtons = -1;
		dResetSequence = -1;
		// The hidden beam timer starts at zero, so the note target is not lit.
		secretLaserShootingTime = 0;
		note3.usable = false;
		targetNoteActive.animateMaterialTo = -1;
		
		// Loaded from Resources by name and parented to portalEnergy with its local transform kept
		// (worldPositionStays false). It stays inactive until the key is placed.
		portalParticles = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("PortalParticlesLevel17"));
		portalParticles.transform.SetParent(portalEnergy.gameObject.transform,false);
		portalParticles.SetActive(false);
		
		// The exit starts closed: key model and portal energy hidden, portal unusable until the
		// key is used.
		chestKey.visible = false;
		portalEnergy.visible = false;
		portal.usable = false;
		
		chestKey.soundActivate = new Sound(AudioLib.gateStoneInsert,false,50,70);
		portal.soundLoop = new Sound(AudioLib.portalAmbience,true,50,70);
		portalEnergy.soundActivate = new Sound(AudioLib.portalOpen,false,50,70);
		
		for(int i=0;i<k1Elements.Length;i++){
			if(k1Elements[i]!=null){
				k1Elements[i].soundActivate = new Sound(AudioLib.stoneClickShort,false,50,70);
			}
		}
		// Only every third glow gets an activate sound: indices 0, 6, 12 and 18 get one setting,
		// and 3, 9 and 15 the other. The rest have none.
		for(int i=0;i<k1GlowElements.Length;i++){
			if(k1GlowElements[i]!=null){
				if(i%6==0){
					k1GlowElements[i].soundActivate = new Sound(AudioLib.stoneClickShort,0.1f,0.2f);
				}else if(i%6==3){
					k1GlowElements[i].soundActivate = new Sound(AudioLib.stoneClickShort,0.25f,0.35f);
				}
			}
		}
		
		for(int i=0;i<k2Elements.Length;i++){
			if(k2Elements[i]!=null){
				k2Elements[i].soundActivate = new Sound(AudioLib.stoneClickShort,false,50,70);
			}
		}
		for(int i=0;i<k2GlowElements.Length;i++){
			if(k2GlowElements[i]!=null){
				if(i%6==0){
					k2GlowElements[i].soundActivate = new Sound(AudioLib.stoneClickShort,0.1f,0.2f);
				}else if(i%6==3){
					k2GlowElements[i].soundActivate = new Sound(AudioLib.stoneClickShort,0.25f,0.35f);
				}
			}
		}
		
		for(int i=0;i<k3Elements.Length;i++){
			if(k3Elements[i]!=null){
				k3Elements[i].soundActivate = new Sound(AudioLib.stoneClickShort,false,50,70);
			}
		}
		for(int i=0;i<k3GlowElements.Length;i++){
			if(k3GlowElements[i]!=null){
				if(i%6==0){
					k3GlowElements[i].soundActivate = new Sound(AudioLib.stoneClickShort,0.1f,0.2f);
				}else if(i%6==3){
					k3GlowElements[i].soundActivate = new Sound(AudioLib.stoneClickShort,0.25f,0.35f);
				}
			}
		}
		
		for(int i=0;i<k4Elements.Length;i++){
			if(k4Elements[i]!=null){
				k4Elements[i].soundActivate = new Sound(AudioLib.stoneClickShort,false,50,70);
			}
		}
		for(int i=0;i<k4GlowElements.Length;i++){
			if(k4GlowElements[i]!=null){
				if(i%6==0){
					k4GlowElements[i].soundActivate = new Sound(AudioLib.stoneClickShort,0.1f,0.2f);
				}else if(i%6==3){
					k4GlowElements[i].soundActivate = new Sound(AudioLib.stoneClickShort,0.25f,0.35f);
				}
			}
		}
		
		k2Lid.soundSlide = new Sound(AudioLib.stoneCaseSlide,true,50,70,0.6f);
		k3Lid.soundSlide = new Sound(AudioLib.stoneCaseSlide,true,50,70,0.6f);
		
		frontDoor.soundSlide = new Sound(AudioLib.hugeStoneSlide,true,50,70);
		
		p1start.soundSlide = new Sound(AudioLib.stoneSlide,true,0,3);
		p1a1.soundActivate = new Sound(AudioLib.lightSignalLong,0.3f);
		p1a2.soundActivate = new Sound(AudioLib.lightSignalLong,0.3f);
		p1a3.soundActivate = new Sound(AudioLib.lightSignalLong,0.3f);
		p1r1b1.soundActivate = new Sound(AudioLib.stoneClick,false,50,70);
		p1r2b1.soundActivate = new Sound(AudioLib.stoneClick,false,50,70);
		p2r2b1.soundActivate = new Sound(AudioLib.stoneClick,false,50,70);
		p2r2b2.soundActivate = new Sound(AudioLib.stoneClick,false,50,70);
		p1r3b1.soundActivate = new Sound(AudioLib.stoneClick,false,50,70);
		
		puzzleRot1_Lid.soundSlide = new Sound(AudioLib.stoneCaseSlide,true,50,70,0.6f);
		
		p2start.soundSlide = new Sound(AudioLib.stoneSlide,true,0,3);
		p2a1.soundActivate = new Sound(AudioLib.lightSignalLong,0.3f);
		p2a2.soundActivate = new Sound(AudioLib.lightSignalLong,0.3f);
		
		p2r1b1.soundActivate = new Sound(AudioLib.stoneClick,false,50,70);
		p2r1b2.soundActivate = new Sound(AudioLib.stoneClick,false,50,70);
		p2r2b1.soundActivate = new Sound(AudioLib.stoneClick,false,50,70);
		p2r2b2.soundActivate = new Sound(AudioLib.stoneClick,false,50,70);
		
		puzzleRot2_Lid.soundSlide = new Sound(AudioLib.stoneCaseSlide,true,50,70,0.6f);
		
		p3Lid.soundSlide = new Sound(AudioLib.stoneCaseSlide,true,30,55);
		
		p3start.soundSlide = new Sound(AudioLib.stoneSlide,true,0,3);
		p3r1b1.soundActivate = new Sound(AudioLib.stoneClick,false,50,70);
		p3r1b2.soundActivate = new Sound(AudioLib.stoneClick,false,50,70);
		p3r1b3.soundActivate = new Sound(AudioLib.stoneClick,false,50,70);
		p3r2b1.soundActivate = new Sound(AudioLib.stoneClick,false,50,70);
		p3r2b2.soundActivate = new Sound(AudioLib.stoneClick,false,50,70);
		p3r2b3.soundActivate = new Sound(AudioLib.stoneClick,false,50,70);
		p3r3b1.soundActivate = new Sound(AudioLib.stoneClick,false,50,70);
		p3r3b2.soundActivate = new Sound(AudioLib.stoneClick,false,50,70);
		p3r3b3.soundActivate = new Sound(AudioLib.stoneClick,false,50,70);
		
		p3a1.soundActivate = new Sound(AudioLib.lightSignalLong,0.3f);
		p3a2.soundActivate = new Sound(AudioLib.lightSignalLong,0.3f);
		p3a3.soundActivate = new Sound(AudioLib.lightSignalLong,0.3f);
		
		p5Lid.soundSlide = new Sound(AudioLib.stoneCaseSlide,true,50,100,0.6f);
		
		p5start.soundSlide = new Sound(AudioLib.stoneSlide,true,0,3);
		foreach(var e in p5){
			foreach(var e2 in e){
				e2.soundActivate = new Sound(AudioLib.stoneClick,false,50,70);
			}
		}
		
		p5a1.soundActivate = new Sound(AudioLib.lightSignalLong,0.3f);
		p5a2.soundActivate = new Sound(AudioLib.lightSignalLong,0.3f);
		p5a3.soundActivate = new Sound(AudioLib.lightSignalLong,0.3f);
		p5a4.soundActivate = new Sound(AudioLib.lightSignalLong,0.3f);
		
		puzzleRot5_Lid.soundSlide = new Sound(AudioLib.stoneCaseSlide,true,50,70,0.6f);
		
		seqb1.soundActivate = new Sound(AudioLib.stoneClick,false,50,70);
		seqb2.soundActivate = new Sound(AudioLib.stoneClick,false,50,70);
		seqb3.soundActivate = new Sound(AudioLib.stoneClick,false,50,70);
		seqb4.soundActivate = new Sound(AudioLib.stoneClick,false,50,70);
		
		door2Left.soundSlide = new Sound(AudioLib.hugeStoneSlide,true,15,40);
		door2Right.soundSlide = new Sound(AudioLib.hugeStoneSlide,true,15,40);
		
		// Each collapsing step area has one piece with the sinking sound, though processEvent
		// stamps all of its pieces together.
		step1r3piece1.soundActivate = new Sound(AudioLib.rocksSink,0.7f);
		step1r2piece1.soundActivate = new Sound(AudioLib.rocksSink,0.7f);
		step2r1piece3.soundActivate = new Sound(AudioLib.rocksSink,0.7f);
		step2r3piece2.soundActivate = new Sound(AudioLib.rocksSink,0.7f);
		step3r3piece2.soundActivate = new Sound(AudioLib.rocksSink,0.7f);
		step3r2piece1.soundActivate = new Sound(AudioLib.rocksSink,0.7f);
		step4r2piece1.soundActivate = new Sound(AudioLib.rocksSink,0.7f);
		step4r1piece1.soundActivate = new Sound(AudioLib.rocksSink,0.7f);
		
		r1.soundSlide = new Sound(AudioLib.stoneSlide,true,50,70);
		r2.soundSlide = new Sound(AudioLib.stoneSlide,true,50,70);
		
		b1.soundSlide = new Sound(AudioLib.stoneSlide,true,50,70);
		b2.soundSlide = new Sound(AudioLib.stoneSlide,true,50,70);
		b3.soundSlide = new Sound(AudioLib.stoneSlide,true,50,70);
		b4.soundSlide = new Sound(AudioLib.stoneSlide,true,50,70);
		
		laserOriginB.soundLoop = new Sound(AudioLib.laserLoop,true,5,15);
		laserOriginR.soundLoop = new Sound(AudioLib.laserLoop,true,5,15);
		
		laserR2.soundLoop = new Sound(AudioLib.laserLoop,true,5,15);
		laserR3Miss.soundLoop = new Sound(AudioLib.laserLoop,true,5,15);
		
		laserR3.soundLoop = new Sound(AudioLib.laserLoop,true,5,15);
		
		laserB2Miss.soundLoop = new Sound(AudioLib.laserLoop,true,5,15);
		laserB2.soundLoop = new Sound(AudioLib.laserLoop,true,5,15);
		laserB3.soundLoop = new Sound(AudioLib.laserLoop,true,5,15);
		laserB4.soundLoop = new Sound(AudioLib.laserLoop,true,5,15);
		
		laserB4Miss.soundLoop = new Sound(AudioLib.laserLoop,true,5,15);
		laserB5Miss.soundLoop = new Sound(AudioLib.laserLoop,true,5,15);
		laserB5.soundLoop = new Sound(AudioLib.laserLoop,true,5,15);
		
		doorLastLeft.soundSlide = new Sound(AudioLib.hugeStoneSlide,true,50,70);
		
		targetRActive.soundActivate = new Sound(AudioLib.laserDetect,false,50,70);
		targetBActive.soundActivate = new Sound(AudioLib.laserDetect,false,50,70);
		
		noteRock.soundActivate = new Sound(AudioLib.stoneDrop2,0.8f);
		targetNoteActive.soundActivate = new Sound(AudioLib.laserDetect,false,50,130);
		
		flap.soundSlide = new Sound(AudioLib.stoneCaseSlide,true,50,70);
		
		// Looked up by scene name, so an object named PParticlesSand with a ParticleSystem must
		// exist, or GetComponent throws on the null result.
		pParticlesSand = UnityEngine.GameObject.Find("PParticlesSand").GetComponent<UnityEngine.ParticleSystem>();
		pParticlesSand.Stop();
		
		// Each pair sets the footstep sound for moving between two cameras. The pair starting from
		// null covers the first move to camMain.
		initMovementSounds(new CameraPairSound[]{
			new CameraPairSound(null,camMain,new Sound(AudioLib.sandRun,true,50,70)),
			new CameraPairSound(camMain,camChessPuzzle1,new Sound(AudioLib.sandRun,true,50,70)),
			new CameraPairSound(camMain,camChessPuzzle2,new Sound(AudioLib.sandRun,true,50,70)),
			new CameraPairSound(camMain,camFrontSteps,new Sound(AudioLib.sandStoneRun,true,50,70)),
			new CameraPairSound(camFrontSteps,camChessPuzzle3,new Sound(AudioLib.stoneRun,true,50,70)),
			new CameraPairSound(camFrontSteps,camChessPuzzle4,new Sound(AudioLib.stoneRun,true,50,70)),
			new CameraPairSound(camFrontSteps,camTempleEnter,new Sound(AudioLib.stoneRun,true,50,70)),
			new CameraPairSound(camTempleEnter,camPuzzle1,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camTempleEnter,camPuzzle2,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camTempleEnter,camPuzzle3,new Sound(AudioLib.stoneRun,true,50,70)),
			new CameraPairSound(camTempleEnter,camPuzzle5,new Sound(AudioLib.stoneRun,true,50,70)),
			new CameraPairSound(camTempleEnter,camButtonsPuzzle,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camButtonsPuzzle,camTempleMiddleStart,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camTempleMiddleStart,camStep1,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camStep1,camStep2,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camStep2,camStep3,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camStep3,camStep4,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camStep4,camTempleEnter2,new Sound(AudioLib.stoneWalk,true,50,70)),
			new CameraPairSound(camTempleEnter2,camLaserLeft,new Sound(AudioLib.stoneRun,true,50,70)),
			new CameraPairSound(camTempleEnter2,camLaserRight,new Sound(AudioLib.stoneRun,true,50,70)),
			new CameraPairSound(camTempleEnter2,camLaserMid,new Sound(AudioLib.stoneRun,true,50,70)),
			new CameraPairSound(camLaserRight,camLaserMid,new Sound(AudioLib.stoneRun,true,50,70)),
			new CameraPairSound(camLaserMid,camEnd,new Sound(AudioLib.stoneWalk,true,50,70))
		});
		
		// camMain becomes the bottom of the camera stack. processEvent reads the top of that stack
		// as the current view.
		CameraControls.pushCamera(camMain);
	}
	
	/// <summary>
	/// Handles one input event. Up and DragEnd both move the start sliders. Up alone handles taps
	/// on zooms, steps, buttons, boards, mirrors, portal and key. Update advances timers, motions
	/// and the running timed puzzle each frame.
	/// </summary>
	public static void processEvent(InteractionEventType type){
		if(type==InteractionEventType.Up||type==InteractionEventType.DragEnd){
			// Puzzle Start Sliders
			bool dragEnd = type==InteractionEventType.DragEnd;
			if(p1start.focused){
				// The vertical drag difference is scaled by 0.4, so a difference of 2 moves the
				// slider state by 0.8.
				stateOffset(p1start,CameraControls.difference.y*0.4f,dragEnd);
			}
			if(p2start.focused){
				stateOffset(p2start,CameraControls.difference.y*0.4f,dragEnd);
			}
			if(p3start.focused){
				stateOffset(p3start,CameraControls.difference.y*0.4f,dragEnd);
			}
			if(p5start.focused){
				stateOffset(p5start,CameraControls.difference.y*0.4f,dragEnd);
			}
			
			if(dragEnd){
				// Only the puzzle whose camera is on top can start, so a slider on another view
				// never starts its puzzle.
				Element c = CameraControls.cameraStack[CameraControls.cameraStack.Count-1].reference;
				// At release the slider must be past 0.75 and still focused. A shorter pull
				// springs back to 0 in Update.
				if(c==camPuzzle1&&p1start.current>0.75f&&p1start.focused){
					startPuzzle(p1,p1Active,p1Inactive,p1start,p1DoneElements,ref p1Time);
				}
				if(c==camPuzzle2&&p2start.current>0.75f&&p2start.focused){
					startPuzzle(p2,p2Active,p2Inactive,p2start,p2DoneElements,ref p2Time);
				}
				// The p3 and p5 sliders also need their lids opened first. Using & on two bools
				// gives the same result as && here, without short-circuiting.
				if(c==camPuzzle3&&p3start.current>0.75f&&p3start.focused&wasStamped(p3Lid)){
					startPuzzle(p3,p3Active,p3Inactive,p3start,p3DoneElements,ref p3Time);
				}
				if(c==camPuzzle5&&p5start.current>0.75f&&p5start.focused&wasStamped(p5Lid)){
					startPuzzle(p5,p5Active,p5Inactive,p5start,p5DoneElements,ref p5Time);
				}
			}
		}
		
		if(type==InteractionEventType.Up){
			if(noteRock.focused){
				stampNow(noteRock,1);
			}
			// Chess Board Puzzle
			if(chessPuzzle1Zoom.focused){
				// Each zoom hotspot pushes its own camera when focused.
				CameraControls.pushCamera(camChessPuzzle1);
			}
			if(chessPuzzle2Zoom.focused){
				CameraControls.pushCamera(camChessPuzzle2);
			}
			// Front Steps & Temple Enter
			if(frontStepsZoom.focused){
				CameraControls.pushCamera(camFrontSteps);
			}
			if(chessPuzzle3Zoom.focused){
				CameraControls.pushCamera(camChessPuzzle3);
			}
			if(chessPuzzle4Zoom.focused){
				CameraControls.pushCamera(camChessPuzzle4);
			}
			if(templeEnterZoom.focused){
				CameraControls.pushCamera(camTempleEnter);
			}
			
			// Temple Inside
			if(puzzle1Zoom.focused){
				CameraControls.pushCamera(camPuzzle1);
			}
			if(puzzle2Zoom.focused){
				CameraControls.pushCamera(camPuzzle2);
			}
			if(puzzle3Zoom.focused){
				CameraControls.pushCamera(camPuzzle3);
			}
			if(puzzle5Zoom.focused){
				CameraControls.pushCamera(camPuzzle5);
			}
			if(buttonsZoom.focused){
				CameraControls.pushCamera(camButtonsPuzzle);
			}
			
			if(templeMidStartZoom.focused){
				CameraControls.pushCamera(camTempleMiddleStart);
			}
			
			if(templeEnter2Zoom.focused){
				CameraControls.pushCamera(camTempleEnter2);
				// Quest
				if(!solvedCrossTheBridge){
					// Reaching the second temple entrance means the steps were crossed, so
					// CrossTheBridge is solved here, once, guarded by the saved flag.
					solvedCrossTheBridge = true;
					solveQuest("CrossTheBridge");
				}
			}
			
			// Lasers
			if(laserLeftZoom.focused){
				CameraControls.pushCamera(camLaserLeft);
			}
			if(laserRightZoom.focused){
				CameraControls.pushCamera(camLaserRight);
			}
			if(laserMidZoom.focused){
				CameraControls.pushCamera(camLaserMid);
			}
			
			// End
			if(endLastRoomZoom.focused&&wasStamped(doorLastLeft)){
				// The last room opens only after doorLastLeft has been stamped by the end-gate
				// timer.
				CameraControls.pushCamera(camEnd);
			}
			
			// Steps
			if(step1r1Area.focused){
				// Each step has one safe area that moves the camera on: rows 1, 2, 1 and 3 for
				// steps 1 to 4. Every other area collapses, stamping all of its pieces at once.
				CameraControls.pushCamera(camStep1);
			}
			if(step1r2Area.focused){
				stampNow(step1r2piece1,1);
				stampNow(step1r2piece2,1);
				stampNow(step1r2piece3,1);
			}
			if(step1r3Area.focused){
				stampNow(step1r3piece1,1);
				stampNow(step1r3piece2,1);
				stampNow(step1r3piece3,1);
			}
			if(step2r1Area.focused){
				stampNow(step2r1piece1,1);
				stampNow(step2r1piece2,1);
				stampNow(step2r1piece3,1);
				stampNow(step2r1piece4,1);
				stampNow(step2r1piece5,1);
				// This collapsed area is also hidden, which no other step area does.
				step2r1Area.visible = false;
			}
			if(step2r3Area.focused){
				stampNow(step2r3piece1,1);
				stampNow(step2r3piece2,1);
				stampNow(step2r3piece3,1);
				stampNow(step2r3piece4,1);
			}
			if(step2r2Area.focused){
				CameraControls.pushCamera(camStep2);
			}
			// Taking the key solves GetKey. The key is later used on placeKey.
			if(item_chestKeyPickup.focused){
				CameraControls.takeItem(item_chestKeyPickup);
				solveQuest("GetKey");
			}
			if(step3r1Area.focused){
				CameraControls.pushCamera(camStep3);
			}
			if(step3r2Area.focused){
				stampNow(step3r2piece1,1);
				stampNow(step3r2piece2,1);
				stampNow(step3r2piece3,1);
			}
			if(step3r3Area.focused){
				stampNow(step3r3piece1,1);
				stampNow(step3r3piece2,1);
				stampNow(step3r3piece3,1);
			}
			if(step4r1Area.focused){
				stampNow(step4r1piece1,1);
				stampNow(step4r1piece2,1);
				stampNow(step4r1piece3,1);
			}
			if(step4r2Area.focused){
				stampNow(step4r2piece1,1);
				stampNow(step4r2piece2,1);
				stampNow(step4r2piece3,1);
				stampNow(step4r2piece4,1);
			}
			if(step4r3Area.focused){
				CameraControls.pushCamera(camStep4);
			}
			
			// currentSequence holds the next expected index. A correct press stamps the button
			// down and advances the count. Any other button, including one already pressed, starts
			// the reset: pressing 0, 1 and then 0 again finds currentSequence at 2, not 0, and
			// resets.
			for(int k=0;k<sequenceButtons.Length;k++){
				if(sequenceButtons[k].focused){
					if(currentSequence==k){
						currentSequence++;
						stampNow(sequenceButtons[k],1);
						// All four pressed in order: the action camera shows the inner doors
						// opening, and templeMidStartZoom becomes usable.
						if(currentSequence==4){
							CameraControls.showActionCamera(camActionTempleEnterDoor,2,0,0.5f);
							stampNow(door2Left,1,1);
							stampNow(door2Right,1,1);
							
							templeMidStartZoom.usable = true;
							solveQuest("SolveSequence");
						}
					}else{
						// A wrong press arms the 0.5 s reset and pushes every button down and
						// unusable, so no press counts until Update restores them.
						stampTimer(ref dResetSequence);
						for(int j=0;j<sequenceButtons.Length;j++){
							stampNow(sequenceButtons[j],1);
							sequenceButtons[j].usable = false;
						}
					}
				}
			}
			
			// knightBoards
			if(CameraControls.cameraStack.Count>0){
				int added,lastB;
				bool solved = true;
				// The board is chosen by the name of the top camera's element, so these strings
				// must match the scene element names.
				switch(CameraControls.cameraStack[CameraControls.cameraStack.Count-1].reference.name){
					case "camChessPuzzle1":
						// handleKnightPuzzle returns the index of the target just reached, or -1.
						// It sets lastB to the index of the square the piece moved to, or -1.
						added = Level13.handleKnightPuzzle(k1GlowElements,k1Elements,out lastB,k1TargetElements,k1TargetElementsHints);
						if(added!=-1){
							k1TargetElementsHints[added].visible = false;
							if(added<k1TargetElementsHints.Length-1){
								k1TargetElementsHints[added+1].visible = true;
								k1TargetElementsHintsInactive[added].visible = false;
								solved = false;
							}
							
							if(solved){
								// k1 has no null squares, so this loop needs no null check.
								for(int i=0;i<k1GlowElements.Length;i++){
									k1GlowElements[i].visible = false;
								}
								// Solving k1 opens the lid of the k2 board, which stays locked
								// until then.
								stampNow(k2Lid,1,0.75f);
								CameraControls.showActionCamera(camActionChessPuzzle1,2.5f,0.25f,0.5f);
								solveQuest("SolveKnight1");
							}
						}
						// The piece moves: the old square is hidden and the new one shown.
						if(lastB!=-1){
							k1CurrentElement.visible = false;
							k1CurrentElement = k1Elements[lastB];
							k1CurrentElement.visible = true;
							// solved starts true, so this refreshes the reachable glows unless
							// this move finished the board; after the last target the glows stay
							// hidden. lastB+1 turns the 0-based index into the position the helper
							// takes.
							if(!solved||added==-1){
								Level13.setGlowingPiecesknightBoard(lastB+1,k1GlowElements,k1Elements,k1TargetElementsHintsInactive,k1TargetElements);
							}
						}
						break;
					// camChessPuzzle4 shows the k2 board, which solving k1 opens.
					case "camChessPuzzle4":
						// Before k2Lid is stamped, a tap here returns from processEvent, so the
						// mirror, portal and key handling below is skipped for that event.
						if(wasStamped(k2Lid)){
							added = Level13.handleKnightPuzzle(k2GlowElements,k2Elements,out lastB,k2TargetElements,k2TargetElementsHints);
							if(added!=-1){
								k2TargetElementsHints[added].visible = false;
								if(added<k2TargetElementsHints.Length-1){
									k2TargetElementsHints[added+1].visible = true;
									k2TargetElementsHintsInactive[added].visible = false;
									solved = false;
								}
								
								if(solved){
									for(int i=0;i<k2GlowElements.Length;i++){
										if(k2GlowElements[i]!=null){
											k2GlowElements[i].visible = false;
										}
									}
									// k2 and k3 both add to ksSolved. The first to finish starts
									// the sand particles, and each one opens frontDoor by half.
									ksSolved++;
									if(ksSolved==1){
										pParticlesSand.Play();
									}
									CameraControls.showActionCamera(camActionChessPuzzle4,2,0.25f,0.5f);
									solveQuest("SolveKnight2");
								}
							}
							if(lastB!=-1){
								k2CurrentElement.visible = false;
								k2CurrentElement = k2Elements[lastB];
								k2CurrentElement.visible = true;
								if(!solved||added==-1){
									Level13.setGlowingPiecesknightBoard(lastB+1,k2GlowElements,k2Elements,k2TargetElementsHintsInactive,k2TargetElements);
								}
							}
						}else{
							return;
						}
						break;
					// camChessPuzzle3 shows the k3 board, whose lid opens when k4 is solved.
					case "camChessPuzzle3":
						if(wasStamped(k3Lid)){
							added = Level13.handleKnightPuzzle(k3GlowElements,k3Elements,out lastB,k3TargetElements,k3TargetElementsHints);
							if(added!=-1){
								k3TargetElementsHints[added].visible = false;
								if(added<k3TargetElementsHints.Length-1){
									k3TargetElementsHints[added+1].visible = true;
									k3TargetElementsHintsInactive[added].visible = false;
									solved = false;
								}
								
								if(solved){
									for(int i=0;i<k3GlowElements.Length;i++){
										if(k3GlowElements[i]!=null){
											k3GlowElements[i].visible = false;
										}
									}
									ksSolved++;
									if(ksSolved==1){
										pParticlesSand.Play();
									}
									CameraControls.showActionCamera(camActionChessPuzzle3,2,0.25f,0.5f);
									solveQuest("SolveKnight3");
								}
							}
							if(lastB!=-1){
								k3CurrentElement.visible = false;
								k3CurrentElement = k3Elements[lastB];
								k3CurrentElement.visible = true;
								if(!solved||added==-1){
									Level13.setGlowingPiecesknightBoard(lastB+1,k3GlowElements,k3Elements,k3TargetElementsHintsInactive,k3TargetElements);
								}
							}
						}else{
							return;
						}
						break;
					// camChessPuzzle2 shows the k4 board, which, like k1, has no lid check.
					case "camChessPuzzle2":
						added = Level13.handleKnightPuzzle(k4GlowElements,k4Elements,out lastB,k4TargetElements,k4TargetElementsHints);
						if(added!=-1){
							k4TargetElementsHints[added].visible = false;
							if(added<k4TargetElementsHints.Length-1){
								k4TargetElementsHints[added+1].visible = true;
								k4TargetElementsHintsInactive[added].visible = false;
								solved = false;
							}
							
							if(solved){
								for(int i=0;i<k4GlowElements.Length;i++){
									if(k4GlowElements[i]!=null){
										k4GlowElements[i].visible = false;
									}
								}
								// Solving k4 opens the lid of the k3 board.
								stampNow(k3Lid,1,0.74f);
								CameraControls.showActionCamera(camActionChessPuzzle2,2.5f,0.25f,0.5f);
								solveQuest("SolveKnight4");
							}
						}
						if(lastB!=-1){
							k4CurrentElement.visible = false;
							k4CurrentElement = k4Elements[lastB];
							k4CurrentElement.visible = true;
							if(!solved||added==-1){
								Level13.setGlowingPiecesknightBoard(lastB+1,k4GlowElements,k4Elements,k4TargetElementsHintsInactive,k4TargetElements);
							}
						}
						break;
				}
			}
			
			// A tap on a mirror starts a turn only when none is in progress for it. Update moves
			// the mirror and clears the slot when the turn ends.
			for(int i=0;i<bLaserRotations.Length;i++){
				if(bLaserRotations[i].focused&&bLasersTargetHotspots[i]==null){
					bLasersTargetHotspots[i] = getNextlaserHotspot(bLaserRotations[i]);
				}
			}
			for(int i=0;i<rLaserRotations.Length;i++){
				if(rLaserRotations[i].focused&&rLasersTargetHotspots[i]==null){
					rLasersTargetHotspots[i] = getNextlaserHotspot(rLaserRotations[i]);
				}
			}
			
			// Entering the portal ends the level and mutes the portal's loop sound.
			if(portal.focused){
				CameraControls.finishLevel(camThroughPortal);
				portal.soundLoop.source.mute = true;
			}
			
			// The key (item 0) must be in use and the tap must hit placeKey. The portal opens and
			// the item is spent only when stampNow on chestKey returns true.
			if(usingItem(0)&&placeKey.hit){
				if(stampNow(chestKey,2)){
					portal.usable = true;
					placeKey.usable = false;
					CameraControls.removeUsedItem();
					chestKey.visible = true;
					portalEnergy.visible = true;
					// Unity's bool test on a GameObject is false when it is null or destroyed, so
					// the particles are activated only if the object still exists.
					if(portalParticles){
						portalParticles.SetActive(true);
					}
					solveQuest("UseKey");
				}
			}
		}
		
		if(type==InteractionEventType.Update){
			// c is the top camera. A timed puzzle runs only while its view is on top, so leaving
			// the view pauses its clock.
			Element c = CameraControls.cameraStack[CameraControls.cameraStack.Count-1].reference;
			// Buttons
			for(int i=0;i<sequenceButtons.Length;i++){
				// A moving button steps toward its target by 0.3 times deltaTime each frame. Its
				// slot is cleared once its state exactly equals the target position.
				if(sequenceButtonsTargetHotspots[i]!=null){
					moveTowardsHotspot(sequenceButtons[i],sequenceButtonsTargetHotspots[i],UnityEngine.Time.deltaTime*0.3f);
					if(sequenceButtons[i].current==sequenceButtonsTargetHotspots[i].position){
						sequenceButtonsTargetHotspots[i] = null;
					}
				}
			}
			
			// Puzzles
			if(c==camPuzzle1&&p1Time>-1&&doPuzzle(p1,p1CorrectElements,p1Active,p1Inactive,p1start,ref p1Time,ref p1DoneElements)){
				p1start.usable = false;
				stampNow(puzzleRot1_Lid,1);
				// p1 and p2 can be solved in either order. Whichever brings pSolved to 2 opens the
				// p3 lid.
				if(++pSolved==2){
					enableHardPuzzles();
				}
				solveQuest("SolveTimer1");
			}
			if(c==camPuzzle2&&p2Time>-1&&doPuzzle(p2,p2CorrectElements,p2Active,p2Inactive,p2start,ref p2Time,ref p2DoneElements)){
				p2start.usable = false;
				stampNow(puzzleRot2_Lid,1);
				if(++pSolved==2){
					enableHardPuzzles();
				}
				solveQuest("SolveTimer2");
			}
			if(c==camPuzzle3&&p3Time>-1&&doPuzzle(p3,p3CorrectElements,p3Active,p3Inactive,p3start,ref p3Time,ref p3DoneElements)){
				// Solving p3 opens p5's lid while an action camera shows it.
				p3start.usable = false;
				stampNow(puzzleRot3_Lid,1);
				CameraControls.showActionCamera(camActionPuzzle5,2,0.5f,0.5f);
				stampNow(p5Lid,1,0.75f);
				solveQuest("SolveTime3");
			}
			if(c==camPuzzle5&&p5Time>-1&&doPuzzle(p5,p5CorrectElements,p5Active,p5Inactive,p5start,ref p5Time,ref p5DoneElements)){
				// Solving p5, the last timed puzzle, starts the delayed activation of the sequence
				// buttons.
				p5start.usable = false;
				stampNow(puzzleRot5_Lid,1);
				enableSequenceButtons();
				solveQuest("SolveTimer5");
			}
			
			// Mirrors turn at deltaTime per frame. When a turn ends, its slot is cleared and
			// setLasers redraws the beams, so beams change only at the end of a turn.
			for(int i=0;i<rLasersTargetHotspots.Length;i++){
				if(rLasersTargetHotspots[i]!=null){
					moveTowardsHotspot(rLaserRotations[i],rLasersTargetHotspots[i],UnityEngine.Time.deltaTime);
					// Landing exactly on 0 also ends the turn, even if the target hotspot is a
					// different one. The mirror axis repeats (RepeatMode.Repeat set in init).
					if(rLaserRotations[i].current==rLasersTargetHotspots[i].position||rLaserRotations[i].current==0){
						rLasersTargetHotspots[i] = null;
						setLasers();
					}
				}
			}
			for(int i=0;i<bLasersTargetHotspots.Length;i++){
				if(bLasersTargetHotspots[i]!=null){
					moveTowardsHotspot(bLaserRotations[i],bLasersTargetHotspots[i],UnityEngine.Time.deltaTime);
					if(bLaserRotations[i].current==bLasersTargetHotspots[i].position||bLaserRotations[i].current==0){
						bLasersTargetHotspots[i] = null;
						setLasers();
					}
				}
			}
			
			// 2.5 s after both targets are lit, both last doors open while an action camera shows
			// them.
			if(dEndGate!=-1&&waitForTimer(ref dEndGate,2.5f)){
				stampNow(doorLastRight,1,0.75f);
				stampNow(doorLastLeft,1,0.75f);
				CameraControls.showActionCamera(camActionLaserMidDoor,2,0,0.5f);
			}
			
			// 0.5 s after a wrong press the count restarts. Every button gets its full 0.25 to 1
			// range back, is stamped up, sent toward hotspots5[1] and made usable again.
			if(dResetSequence!=-1&&waitForTimer(ref dResetSequence,0.5f)){
				currentSequence = 0;
				for(int i=0;i<sequenceButtons.Length;i++){
					sequenceButtons[i].min = 0.25f;
					sequenceButtons[i].max = 1;
					stampNow(sequenceButtons[i],-1);
					sequenceButtonsTargetHotspots[i] = hotspots5[1];
					sequenceButtons[i].usable = true;
				}
			}
			
			// 0.75 s after p5 is solved, the buttons are capped at 0.25, stamped there and made
			// usable. From then on the sequence can be played.
			if(dActivateSequenceButtons!=-1&&waitForTimer(ref dActivateSequenceButtons,0.75f)){
				for(int i=0;i<sequenceButtons.Length;i++){
					sequenceButtons[i].max = 0.25f;
					stampNow(sequenceButtons[i],0.25f);
					sequenceButtons[i].usable = true;
				}
			}
			
			// frontDoor moves toward ksSolved/2: 0 with no gated board solved, 0.5 after one, 1
			// after both. templeEnterZoom becomes usable only once the door is fully open.
			stateTowards(frontDoor,ksSolved/2f,0.25f,true,false);
			if(frontDoor.current==1&&!templeEnterZoom.usable){
				templeEnterZoom.usable = true;
			}
			
			// Puzzle Starters
			if(!p1start.focused&&p1start.usable){
				// A slider that is not held falls back to 0. A running or solved puzzle has an
				// unusable slider, so its slider stays up.
				stateTowards(p1start,0,1,true,false);
			}
			if(!p2start.focused&&p2start.usable){
				stateTowards(p2start,0,1,true,false);
			}
			if(!p3start.focused&&p3start.usable){
				stateTowards(p3start,0,1,true,false);
			}
			if(!p5start.focused&&p5start.usable){
				stateTowards(p5start,0,1,true,false);
			}
			
			// laserB3Miss shows when b1 sends the beam on and b2 stands at 0.25. Holding it for 10
			// s opens the flap once and makes note3 usable. A break resets the count: 6 s on, then
			// off, starts again from 0.
			if(laserB3Miss.visible){
				// On the first frame of a run the note target is stamped to 0.1.
				if(secretLaserShootingTime==0){
					stampNow(targetNoteActive,0.1f);
				}
				secretLaserShootingTime += UnityEngine.Time.deltaTime;
				if(secretLaserShootingTime>=10&&!wasStamped(flap)){
					stampNow(flap,1,0.5f);
					CameraControls.showActionCamera(camChessPuzzle2,2,0.25f,0.5f);
					note3.usable = true;
					return;
				}
			}else{
				// A non-zero count means the note target was lit, so it is stamped back to -1
				// before the count resets.
				if(secretLaserShootingTime!=0){
					stampNow(targetNoteActive,-1);
				}
				secretLaserShootingTime = 0;
			}
		}
	}
	
	/// <summary>
	/// Puts a timed puzzle into its running state. Every row shows inactive except the first, the
	/// slider is pinned at 1 and unusable, and all done flags are cleared. pTime is set to 0 so
	/// Update's pTime&gt;-1 test passes.
	/// </summary>
	private static void startPuzzle(Element[][] p, Element[] pActives, Element[] pInactives,Element pStart,bool[] pDoneElements,ref float pTime){
		for(int i=0;i<pActives.Length;i++){
			pActives[i].visible = false;
		}
		for(int i=0;i<pInactives.Length;i++){
			pInactives[i].visible = true;
		}
		pActives[0].visible = true;
		stampNow(pStart,1);
		pInactives[0].visible = false;
		pStart.usable = false;
		
		for(int i=0;i<pDoneElements.Length;i++){
			pDoneElements[i] = false;
		}
		pTime = 0;
	}
	
	/// <summary>
	/// Advances one timed puzzle by a frame. Each row is live for 1.5 s, in which one button may be
	/// picked, and each row's correctness is recorded. Once the clock passes the last row, the
	/// slider resets and the result is returned.
	/// </summary>
	private static bool doPuzzle(Element[][] p, Element[] pCorrect, Element[] pActives, Element[] pInactives,Element pStart,ref float pTime,ref bool[] pDoneElements){
		// Dividing by 1.5 makes pTime count rows: after 1.8 s pTime is 1.2, and the int cast makes
		// row index 1, the second row, live.
		pTime += UnityEngine.Time.deltaTime/1.5f;
		int activeP = (int)pTime;
		
		for(int i=0;i<p.Length;i++){
			if(i==activeP){
				// Find if a correct element was chosen
				for(int j=0;j<p[i].Length;j++){
					if(p[i][j].focused){
						// Check if others not chosen
						bool other = true;
						// A pick counts only if no button in the live row is already down (above
						// 0.1). The first press in a row is final and later presses are ignored.
						for(int k=0;k<p[activeP].Length;k++){
							if(p[activeP][k].current>0.1f){
								other = false;
							}
						}
						if(other){
							stampNow(p[i][j],1);
							// Check if correct
							bool correct = false;
							// Correctness is checked by membership in pCorrect across all rows.
							// This works because every button in a grid is a distinct element.
							for(int k=0;k<pCorrect.Length;k++){
								if(pCorrect[k]==p[i][j]){
									correct = true;
								}
							}
							// The flag is indexed by row number, which is why the done array is
							// sized to the row count.
							pDoneElements[activeP] = correct;
						}
					}
				}
				// Only the live row shows its active light. Once pTime reaches p.Length no row
				// matches, and every row shows inactive.
				pActives[i].visible = true;
				pInactives[i].visible = false;
				continue;
			}
			pActives[i].visible = false;
			pInactives[i].visible = true;
		}
		
		// The test is strictly greater, so p1's three rows end once pTime passes 3, after more
		// than 4.5 s.
		if(pTime>p.Length){
			// The slider is lowered and made usable, and pTime goes back to -1, so the puzzle
			// stops and can be started again.
			stampNow(pStart,-1);
			pStart.usable = true;
			pTime = -1;
			// Events
			bool allDone = true;
			// Any row without a correct pick fails the run, and every button still down is stamped
			// back up for the next try. On success the pressed buttons stay down.
			for(int i=0;i<pDoneElements.Length;i++){
				if(!pDoneElements[i]){
					allDone = false;
					for(int j=0;j<p.Length;j++){
						for(int k=0;k<p[j].Length;k++){
							if(p[j][k].current>0.1f){
								stampNow(p[j][k],-1);
							}
						}
					}
				}
			}
			return allDone;
		}
		return false;
	}
	
	/// <summary>
	/// Shows the button panel and arms the delay that Update turns into usable buttons 0.75 s
	/// later.
	/// </summary>
	private static void enableSequenceButtons(){
		CameraControls.showActionCamera(camActionButtonsPuzzle,2,0.5f,0.5f);
		stampTimer(ref dActivateSequenceButtons);
	}
	
	/// <summary>
	/// The action camera is picked by which timed puzzle view is on top, p1 or p2, whichever was
	/// just solved. Then p3's lid is opened.
	/// </summary>
	private static void enableHardPuzzles(){
		Element c = CameraControls.cameraStack[CameraControls.cameraStack.Count-1].reference;
		if(c==camPuzzle1){
			CameraControls.showActionCamera(camActionPuzzle3Near,2,0,0.5f);
		}else if(c==camPuzzle2){
			CameraControls.showActionCamera(camActionPuzzle3Far,2,0,0.5f);
		}
		stampNow(p3Lid,1,1.5f);
	}
	
	/// <summary>
	/// Maps a mirror state to its next stop: 0, 0.25, 0.5 and 0.75 go to hotspots4 indices 1 to 4.
	/// The comparisons are exact, so any other value goes to pickHotspot.
	/// </summary>
	private static Hotspot getNextlaserHotspot(Element laser){
		float c = laser.current;
		
		if(c==0){
			return hotspots4[1];
		}
		if(c==0.25f){
			return hotspots4[2];
		}
		if(c==0.5f){
			return hotspots4[3];
		}
		if(c==0.75f){
			return hotspots4[4];
		}
		return pickHotspot(laser,hotspots4);
	}
	
	/// <summary>
	/// Quest guards, reset in init and kept through save and load.
	/// </summary>
	private static bool solvedCrossTheBridge,solvedRLasers,solvedBLasers;
	
	
	/// <summary>
	/// Recomputes beam visibility from the mirror states. A segment shows only if the segment
	/// before it is visible and its mirror is at 0. One particular wrong angle shows a Miss segment
	/// instead, and any other angle ends the beam there. The blue chain reaches its target with b1
	/// to b4 all at 0, the red one with r1 and r2 at 0.
	/// </summary>
	private static void setLasers(){
		// The blue chain is rebuilt only while b1 is usable; otherwise its segments keep their
		// last visibility.
		if(b1.usable){
			for(int i=0;i<bLasers.Length;i++){
				bLasers[i].visible = false;
			}
			laserB1.visible = true;
			if(b1.current==0){
				laserB2.visible = true;
			}else if(b1.current==0.75f){
				laserB2Miss.visible = true;
			}
			if(laserB2.visible){
				if(b2.current==0){
					laserB3.visible = true;
				}else if(b2.current==0.25f){
					laserB3Miss.visible = true;
				}
				if(laserB3.visible){
					if(b3.current==0){
						laserB4.visible = true;
					}else if(b3.current==0.75f){
						laserB4Miss.visible = true;
					}
					if(laserB4.visible){
						if(b4.current==0){
							laserB5.visible = true;
						}else if(b4.current==0.25f){
							laserB5Miss.visible = true;
						}
						// The action camera, end-gate check and quest follow only when stampNow on
						// the blue target returns true. If the red target is also stamped, the
						// end-gate delay is armed.
						if(laserB5.visible&&stampNow(targetBActive,1)){
							CameraControls.showActionCamera(camActionTargetB,2,0,0.5f);
							if(wasStamped(targetBActive)&&wasStamped(targetRActive)){
								stampTimer(ref dEndGate);
							}
							if(!solvedBLasers){
								solvedBLasers = true;
								solveQuest("SolveBLasers");
							}
						}
					}
				}
			}
		}
		// The red chain follows the same rules with two mirrors: r1 shows its Miss at 0.25 and r2
		// at 0.75.
		if(r1.usable){
			for(int i=0;i<rLasers.Length;i++){
				rLasers[i].visible = false;
			}
			laserR1.visible = true;
			if(r1.current==0){
				laserR2.visible = true;
			}else if(r1.current==0.25f){
				laserR2Miss.visible = true;
			}
			if(laserR2.visible){
				if(r2.current==0){
					laserR3.visible = true;
				}else if(r2.current==0.75f){
					laserR3Miss.visible = true;
				}
				// Both targets must be stamped, so whichever target is lit second arms dEndGate.
				if(laserR3.visible&&stampNow(targetRActive,1)){
					CameraControls.showActionCamera(camActionTargetR,2,0,0.5f);
					if(wasStamped(targetBActive)&&wasStamped(targetRActive)){
						stampTimer(ref dEndGate);
					}
					if(!solvedRLasers){
						solvedRLasers = true;
						solveQuest("SolveRLasers");
					}
				}
			}
		}
	}
}
