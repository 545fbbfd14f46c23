/*
 * Shows a job page in a WebView, loading the address passed in the launching intent's Url string
 * extra when the activity is created.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Webkit;

namespace android
{
    [Activity(Label = "ViewJobActivity", Theme = "@android:style/Theme.Holo.Light.NoActionBar")]	
	public class ViewJobActivity : Activity
	{
        WebView _webView;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate (bundle);
            
            SetContentView (Resource.Layout.ViewJob);

            _webView = FindViewById<WebView>(Resource.Id.jobView);

            _webView.LoadUrl(Intent.GetStringExtra("Url"));
        }
	}
}
