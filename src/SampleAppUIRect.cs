using UnityEngine;

public class SampleAppUIRect
{
    private float mX;           // x, y, width and height are relative 
    private float mY;           // to Screen.Width. This is done to maintain
    private float mWidth;       // the aspect ratio of the UI since x and y
    private float mHeight;      // have a range of [0, 1]

    public SampleAppUIRect(float x, float y, float W, float H)
    {
        mX = x;
        mY = y;
        mWidth = W;
        mHeight = H;
    }

    public Rect rect
    {
        get
        {
            // All four values scale by Screen.width, even y and height; on a 1080-pixel-wide
            // screen, y = 0.5 gives 540.
            return new Rect(mX * Screen.width, mY * Screen.width, mWidth * Screen.width, mHeight * Screen.width);
        }
    }
}
