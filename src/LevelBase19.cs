/// <summary>
/// Fills four static element fields from name strings when initLevel runs; handle's string extends
/// down's, which is registered just before it.
/// </summary>
public class LevelBase19 : LevelBase {

	public	static		Element		door;
	public	static		Element		camMain;
	public	static		Element		down;
	public	static		Element		handle;
	

	public	static		new		void	initLevel()
	{
		door	=	CameraControls.registerElement("door");
		camMain	=	CameraControls.registerElement("camMain");
		down	=	CameraControls.registerElement("down");
		handle	=	CameraControls.registerElement("down.handle");
		
	}
	
}
