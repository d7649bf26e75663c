/*
 * Abstract Activity base whose lifecycle overrides each call only the matching base Activity
 * method, so a subclass keeps the plain Activity behaviour at every stage and can override any
 * stage itself.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Media;

public abstract class ActivityBase : Activity
{
    protected override void OnCreate(Bundle bundle)

    {
        base.OnCreate(bundle);
    }

    protected override void OnStart()
    {
        base.OnStart();
    }
    protected override void OnResume()
    {
        base.OnResume();
    }

    
    protected override void OnPause()
    {
        base.OnPause();
    }

    protected override void OnStop()
    {
        base.OnStop();
    }

    protected override void OnRestart()
    {
        base.OnRestart();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }
}
