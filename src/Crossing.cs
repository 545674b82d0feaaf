// A place on a balance board where the ball can stand, with the places that it can roll to from
// here, up, down, left and right (null where the way is closed).
public class Crossing
{
    public Element place;
    public Element[] ways = new Element[4];

    public Crossing(Element place)
    {
        this.place = place;
    }

    public Crossing addUp(Element other) { ways[0] = other; return this; }
    public Crossing addDown(Element other) { ways[1] = other; return this; }
    public Crossing addLeft(Element other) { ways[2] = other; return this; }
    public Crossing addRight(Element other) { ways[3] = other; return this; }
}
