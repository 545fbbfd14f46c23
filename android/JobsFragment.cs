/*
 * Shows a job list under two search boxes, for criteria and location, whose starting text and
 * suggestions come from the Register's MRU lists, and opens a tapped job's URL in ViewJobActivity.
 * Committing a box stores the value on the JobAdapter, reloads jobs, adds it to the MRU list and
 * saves the profile. On start the fragment asks the Questions service for a question, shows it
 * after the returned delay in a PopupQuestionDialog, and OnClose saves each answer and follows its
 * action, which can chain into further questions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Net;
using Android.Support.V4.App;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Android.OS;
using Android.Util;
using Java.Util.Concurrent;

using Jobs.Common;
using Jobs.Common.QuestionJson;
using Jobs.Models.Feed;

namespace android
{
	public class JobsFragment : Android.Support.V4.App.Fragment, PopupQuestionDialog.IPopupResultHandler
	{
		/// <summary>
		/// Created in OnCreateView after the search boxes are wired; their commit callbacks use it
		/// only when they fire.
		/// </summary>
		private JobAdapter _adapter;
		/// <summary>
		/// Question whose dialog is showing or pending; OnClose reads its answers, and a Continue
		/// action replaces it with the next one.
		/// </summary>
		private Question currentQuestion = null;
		
		public JobsFragment()
		{			
		}

		/// <summary>
		/// Turns an AutoCompleteTextView into an MRU-backed search box: getMruItems supplies
		/// suggestions and setItem commits a value. Each commit path (Done key, picking a
		/// suggestion, focus change) calls setItem and then rebuilds the adapter, because setItem
		/// adds to the MRU list and the old adapter would show stale entries.
		/// </summary>
		private void SetupAdapter(
				View view, 
				int resourceId, 
				string defaultText, 
				Func<string[]> getMruItems, 
				Action<string> setItem)
		{
			var autoComplete = view.FindViewById<AutoCompleteTextView>(resourceId);		
			autoComplete.EditorAction += (sender, e)=>{
				if(e.ActionId == Android.Views.InputMethods.ImeAction.Done)
				{
					var text = (sender as EditText).Text;
					setItem(text);
					autoComplete.Adapter = new ArrayAdapter<string>(Activity, Android.Resource.Layout.SimpleListItem1, getMruItems());

					var inputManager = (InputMethodManager)Activity.ApplicationContext.GetSystemService(Context.InputMethodService);
					inputManager.HideSoftInputFromWindow(autoComplete.WindowToken, HideSoftInputFlags.None);
				}
			};
			var mru = getMruItems();
			if(mru != null)
			{
				autoComplete.Adapter = new ArrayAdapter<string>(Activity, Android.Resource.Layout.SimpleListItem1, mru);
			}
			autoComplete.Text = defaultText;
			// A threshold of 256 typed characters keeps the list from popping up while typing; it
			// opens through the Click handler below instead.
			autoComplete.Threshold = 256;
			autoComplete.Click += (sender, e)=>{
				autoComplete.ShowDropDown();
			};
			autoComplete.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) => {
				var text = getMruItems() [e.Position];
				autoComplete.Text = text;
				setItem (text);
				
				autoComplete.Adapter = new ArrayAdapter<string>(Activity, Android.Resource.Layout.SimpleListItem1, getMruItems());
			};
			// The handler does not check whether focus was gained or lost, so the text is
			// committed and jobs reloaded on both.
			autoComplete.FocusChange += (sender, e) => {
				var text = (sender as EditText).Text;
				setItem (text);
				
				autoComplete.Adapter = new ArrayAdapter<string> (Activity, Android.Resource.Layout.SimpleListItem1, getMruItems ());
			};
		}
				
		public override View OnCreateView (LayoutInflater inflater, ViewGroup container,
			Bundle savedInstanceState)
		{
			var view = inflater.Inflate (Resource.Layout.JobsList, container, false);
			
			var listView = view.FindViewById<ListView>(Resource.Id.jobsListView);
			
			var progress = view.FindViewById<LinearLayout>(Resource.Id.progress);
			progress.Visibility = ViewStates.Visible;
			
			// With no location used yet, the profile zip code seeds the location MRU, so the
			// location box below starts with it.
			var mruLocation = Singleton<Register>.Instance.LocalMRU.LocationMRU.GetMRU();
			if(string.IsNullOrEmpty(mruLocation))
			{
				mruLocation = Singleton<Register>.Instance.Profile.ZipCode;
				Singleton<Register>.Instance.LocalMRU.LocationMRU.Add(mruLocation);				
			}
			
			SetupAdapter(
				view,
				Resource.Id.jobsCriteria,
				Singleton<Register>.Instance.LocalMRU.CriteriaMRU.GetMRU(),
				()=>Singleton<Register>.Instance.LocalMRU.CriteriaMRU.GetMRUList(),
				(criteria)=>{
					_adapter.SearchCriteria = criteria;
	            	_adapter.GetJobs ();            	
	            	Singleton<Register>.Instance.LocalMRU.CriteriaMRU.Add(criteria);
						Singleton<Register>.Instance.SaveProfile();
				});
				
			SetupAdapter(
				view,
				Resource.Id.jobsLocation,
				Singleton<Register>.Instance.LocalMRU.LocationMRU.GetMRU(),
				()=>Singleton<Register>.Instance.LocalMRU.LocationMRU.GetMRUList(),
				(location)=>{
					_adapter.SearchLocation = location;
	            	_adapter.GetJobs ();            	
	            	Singleton<Register>.Instance.LocalMRU.LocationMRU.Add(location);
						Singleton<Register>.Instance.SaveProfile();
				});

			//Close keyboard on fragment change
			var inputManager = (InputMethodManager)Activity.ApplicationContext.GetSystemService(Context.InputMethodService);
			inputManager.HideSoftInputFromWindow (container.WindowToken, HideSoftInputFlags.None);
			
			_adapter = new JobAdapter (Activity, Singleton<Register>.Instance.LocalMRU.CriteriaMRU.GetMRU(), Singleton<Register>.Instance.LocalMRU.LocationMRU.GetMRU());
			// Hides the progress bar on every change; a true reset flag also scrolls the list back
			// to its first item.
			_adapter.OnChanged += (bool reset)=>{
				if(reset)
				{
					listView.SetSelectionAfterHeaderView();
				}
				progress.Visibility = ViewStates.Gone;
			};
			
			listView.Adapter = _adapter;
						
			listView.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) => {
				 // the last row is the loading row, not a job
				 if(e.Position >= _adapter.Count - 1)
				 {
					 return;
				 }
				 Job job = _adapter[e.Position];
				 Intent intent = new Intent(Activity.ApplicationContext, typeof(ViewJobActivity));
				 intent.PutExtra("Url", job.url);
				 StartActivity(intent);
			};			
			
			listView.SetOnScrollListener (_adapter);
			
			_adapter.SearchCriteria = Singleton<Register>.Instance.LocalMRU.CriteriaMRU.GetMRU();
			_adapter.SearchLocation = Singleton<Register>.Instance.LocalMRU.LocationMRU.GetMRU();
			
			return view;
		}
		
		/// <summary>
		/// Chooses the dialog mode from the question type: Radio and DropDown offer the answer keys
		/// as choices, and any other type asks for free text. With no question, or with the
		/// fragment detached from its activity, nothing is shown.
		/// </summary>
		private void ShowQuestion(Question question)
		{
			if(question == null || Activity == null)
			{
				return;
			}
			
			PopupQuestionDialog dialogFragment;
			switch(question.Type)
			{
				case QuestionTypes.Radio:
					dialogFragment = new PopupQuestionDialog (Activity, PopupQuestionModes.Radio, question.Text, question.Answers.Keys.ToArray(), this);
					break;
					
				case QuestionTypes.DropDown:
					dialogFragment = new PopupQuestionDialog (Activity, PopupQuestionModes.Select, question.Text, question.Answers.Keys.ToArray(), this);
					break;
					
				default:
					dialogFragment = new PopupQuestionDialog (Activity, PopupQuestionModes.Text, question.Text, this);
					break;											
			}			

			dialogFragment.Show(FragmentManager, "PopupQuestion");
		}
		
		public override void OnStart()
		{
			base.OnStart();
			// StartQuestions yields a delay in milliseconds and the first question. The
			// continuation runs on the UI synchronization context, so ShowQuestion can be called
			// directly; a positive delay uses a System.Timers.Timer that fires on a pool thread,
			// disables itself so it fires once, and marshals back through the activity captured
			// when it was set up.
			Singleton<Questions>.Instance.StartQuestions(Singleton<Register>.Instance.RegistrationId).ContinueWith(
				result=>{
					if(result.IsFaulted || Activity == null)
					{
						return;
					}
					currentQuestion = result.Result.Item2;
					if(result.Result.Item1>0)
					{
						var activity = Activity;
						var timer = new System.Timers.Timer (result.Result.Item1);
						timer.Elapsed += (a,b)=>{
							timer.Enabled = false;
							activity.RunOnUiThread(()=>ShowQuestion(currentQuestion));
						};
						timer.Enabled = true;
					}
					else
					{
						ShowQuestion(currentQuestion);
					}
				}, System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());			
		}
		
		public override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
		}
		
		#region IPopupResultHandler implementation
		/// <summary>
		/// A result matching an answer key uses that answer; anything else, such as typed free
		/// text, uses the "*" entry. The saved value is the answer's Value, or the raw result when
		/// Value is null: typing "nurse" against a "*" answer with no Value saves "nurse".
		/// </summary>
		public void OnClose (string result)
		{
			Log.Debug("JobsFragment", "PopupResult "+result);
			if(currentQuestion != null)
			{
				Answer answer;
				if(currentQuestion.Answers.ContainsKey(result))
				{
					answer = currentQuestion.Answers[result];
				}
				else
				{
					answer = currentQuestion.Answers["*"];
				}
				Singleton<Questions>.Instance.SaveQuestion(
						Singleton<Register>.Instance.RegistrationId, 
						currentQuestion.FieldName, 
						answer.Value!=null ? answer.Value : result, 
						currentQuestion.Category, 
						currentQuestion.CategoryId,
						currentQuestion.Version);
				// Break ends the sequence; Call and LinkOut also end it and open the dialer or the
				// ActionValue URI; Continue fetches the question named by ActionValue and shows
				// it, so dialogs chain until a null question or an ending action.
				switch(answer.Action)
				{
					case ActionTypes.Break:
						Log.Debug("JobsFragment", "Question Break ");
						Singleton<Questions>.Instance.Break();
						break;
						
					case ActionTypes.Call:
						Log.Debug("JobsFragment", "Question Break Call "+answer.ActionValue);
						Singleton<Questions>.Instance.Break();
						StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("tel:"+answer.ActionValue)));
						break;
						
					case ActionTypes.Continue:
						currentQuestion = Singleton<Questions>.Instance.GetNextQuestion(answer.ActionValue);
						ShowQuestion(currentQuestion);
						break;
						
					case ActionTypes.LinkOut:
						Log.Debug("JobsFragment", "Question Break Link Out "+answer.ActionValue);
						StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(answer.ActionValue))); 
						Singleton<Questions>.Instance.Break();
						break;	
				}				
			}
		}

		#endregion
	}
}
