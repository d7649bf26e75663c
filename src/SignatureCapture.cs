/*
 * A view that draws freehand black strokes straight into a bitmap that is also shown as its
 * background. setBackgroundImage must be called before the first finger movement, because drawing
 * uses the canvas it creates. Touch down starts a stroke, each move draws a segment from the last
 * point, and touch up ends the stroke.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;

namespace syritia
{
    internal class SignatureCapture : View
    {
        public Canvas canvas;
        BitmapDrawable draw;
        bool captureMouseCoordinates = false;
        float lastXPosition;
        float lastYPosition;

        public SignatureCapture(Context context)
            : base(context)
        {
        }

        public SignatureCapture(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public SignatureCapture(Context context, int defStyle)
            : base(context)
        {
        }

        public void setBackgroundImage(Bitmap bm)
        {
            // The canvas draws into bm itself, so strokes change the caller's bitmap and appear on
            // the background after Invalidate.
            canvas = new Canvas(bm);
            draw = new BitmapDrawable(bm);
            draw.SetTargetDensity(1);
            SetBackgroundDrawable(draw);
        }

        public override bool OnTouchEvent(MotionEvent me)
        {
            base.OnTouchEvent(me);

            MotionEventActions action = me.Action;
            float x_coord = me.GetX();
            float y_coord = me.GetY();

            Paint paint = new Paint();
            paint.AntiAlias = true;
            paint.Color = Color.Black;

            //mouse down. start new drawing
            if (action == MotionEventActions.Down)
            {
                captureMouseCoordinates = true;

                //gets the touch points
                lastXPosition = me.GetX();
                lastYPosition = me.GetY();
            }

            //mouse up. end of drawing
            if (action == MotionEventActions.Up)
            {
                captureMouseCoordinates = false;
            }

            // Each move joins the previous point to the current one, then stores the current
            // point. For example, down at (10,10) and moves to (15,12) and (20,20) draw two joined
            // segments.
            if (action == MotionEventActions.Move)
            {
                //if no mouse pointer moved
                if (!captureMouseCoordinates)
                {
                    return true;
                }
                //draw line between two motion events
                canvas.DrawLine(lastXPosition, lastYPosition, x_coord, y_coord, paint);
                canvas.Save();
                //re-new the last one
                lastXPosition = x_coord;
                lastYPosition = y_coord;
            }
            Invalidate();
            // Returning true keeps the rest of the gesture, its moves and final up, coming to this
            // view.
            return true;
        }
    }
}
