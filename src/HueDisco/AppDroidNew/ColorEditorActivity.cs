/*
 * Edits one colour palette theme. The colours sit in a reorderable list, with a name field and a
 * random/in-order pick switch, and Save writes them to the app's themes model. Intent extras read
 * at creation decide whether a blank palette with three random colours or an existing theme found
 * by unique ID is loaded. They can also launch the camera or gallery at once, and the returned
 * image is turned into up to eight colours. A dirty flag makes Back ask before discarding changes;
 * edits, imports and palette bus events set it, and those events are received only between resume
 * and pause.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Support.V7.Widget.Helper;
using Android.Views;
using Android.Views.Animations;
using Android.Views.InputMethods;
using Android.Widget;

using JP.Sybedex.Recyclerview.Animators;
using System.Threading.Tasks;
using Carbon.Nodes.Color;
using HueDisco.AppDroidNew.TouchHelpers;
using HueDisco.AppCorePortable;
using MelnoVex.LibPortable.Debug;
using Events;
using SkiaSharp.Views.Android;
using Android.Graphics;
using Java.Lang;
using MelnoVex.LibPortable.Redbus;
using MelnoVex.LibPortable;
using HueDisco.AppDroidNew.Adapters;
using HueDisco.AppCorePortable.ModelThemes;
using Carbon.Nodes.Utils;
using HueDisco.AppDroidNew.UserViews;
using Android.Provider;
using Android.Content;
using Android.Net;

namespace HueDisco.AppDroidNew
{
	//Colour Editor Activity
	[Activity(Label = "Theme", MainLauncher = false, Icon = "@mipmap/icon", Theme = "@style/AppTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class ColorEditorActivity : AppCompatActivity, IOnStartDragListener, SingleItemClickListener

	{
		private AppBarLayout appbar;

		/// <summary>
		/// Shared generator behind RandomInt; Next(min, max) excludes max.
		/// </summary>
		private System.Random rnd = new System.Random();
		private FloatingActionButton fab;
		private RecyclerView colorsRecyclerView;
		private StaggeredGridLayoutManager staggeredGridLayoutManagerVertical;
		private ColorBarsViewAdapter colorsAdapter;
		/// <summary>
		/// Set by colour additions, image palettes and palette bus events; cleared only by a save.
		/// OnBackPressed checks it to ask before leaving.
		/// </summary>
		bool dirty;
		/// <summary>
		/// isNewEdit means save adds themeData as a new theme; isEdit means themeData was looked up
		/// in the model by unique ID. Both are set only in OnCreate.
		/// </summary>
		bool isNewEdit;
		bool isEdit;

		ItemTouchHelper mItemTouchHelper;
		private EditText themeName;
		private CheckBox checkboxInOrderPick;
		private CheckBox checkboxRandomPick;

		/// <summary>
		/// Request codes passed to StartActivityForResult; OnActivityResult compares against the
		/// literals 1 and 2, which equal these values.
		/// </summary>
		int PICK_IMAGE_REQUEST = 1;
		int TAKE_PICTURE_REQUEST = 2;

		/// <summary>
		/// Intent extra keys and values read in OnCreate: ACTION holds NEW or EDIT, MODE may
		/// request an image source, ORIGIN names the screen that should select a new theme, and
		/// UNIQUEID identifies the theme to edit.
		/// </summary>
		public static string ACTION = "Action";
		public static string MODE = "Mode";
		public static string NEW = "New";
		public static string EDIT = "Edit";
		public static string ORIGIN = "ORIGIN";
		public static string UNIQUEID = "UNIQUEID";
		/// <summary>
		/// Never null after OnCreate; matched exactly, case included, against the switch cases in
		/// SavePaletteToModelAndExit.
		/// </summary>
		string origin = "";
		public static int REQUEST_IMAGE_CAPTURE = 1;
		private FrameLayout helpBalloon;
		private ImageView closeSheetButton;
		/// <summary>
		/// Created on the first image import and reused afterwards; its Colors supply the imported
		/// palette.
		/// </summary>
		public NodeBitmapToPalette Image2Palette { get; private set; }

		/// <summary>
		/// The theme being edited; OnCreate replaces it with either a fresh palette or the model's
		/// theme.
		/// </summary>
		ThemeUserPalette themeData = new ThemeUserPalette();
		/// <summary>
		/// Collects bus subscriptions made in OnResume; they are disposed in OnPause.
		/// </summary>
		EventTokenList tokens = new EventTokenList();
		/// <summary>
		/// Wires the views first, then picks the palette from the intent extras, then fills the
		/// view. The wiring must come first because applyThemeDataToView and updateCheckBoxes write
		/// into these widgets.
		/// </summary>
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			SetContentView(Resource.Layout.ColorEditorLayout);

			helpBalloon = FindViewById<FrameLayout>(Resource.Id.helpBalloon);

			closeSheetButton = FindViewById<ImageView>(Resource.Id.closeSheetButton);
			// The close button inside the help balloon toggles it the same way as the help menu
			// item.
			closeSheetButton.Click += delegate
			{
				ToggleHelp();
			};

			Android.Support.V7.Widget.Toolbar toolbar = (Android.Support.V7.Widget.Toolbar)FindViewById(Resource.Id.toolbar);
			SetSupportActionBar(toolbar);
			toolbar.SetTitle(Resource.String.app_name);
			this.SupportActionBar.SetDisplayHomeAsUpEnabled(true);

			// The toolbar's up arrow goes through OnBackPressed, so the unsaved-changes prompt
			// applies there too.
			toolbar.NavigationClick += delegate { OnBackPressed(); };

			fab = FindViewById<FloatingActionButton>(Resource.Id.fab);
			fab.Click += delegate

			{
				// Focus leaves the name field before a colour is added; the new colour goes to the
				// top of the list.
				ClearTextFocus();
				AddNewColor();
			};

			themeName = FindViewById<EditText>(Resource.Id.themeName);
			themeName.EditorAction += ThemeName_OnEditorAction;

			checkboxInOrderPick = FindViewById<CheckBox>(Resource.Id.checkboxInOrderPick);
			checkboxRandomPick = FindViewById<CheckBox>(Resource.Id.checkboxRandomPick);
			// Both boxes flip the pick order instead of reading their own checked state.
			// updateCheckBoxes then rewrites both from themeData, so the boxes always show the
			// model's value.
			checkboxRandomPick.Click += delegate
			{
				themeData.TogglePickOrder();
				updateCheckBoxes();
			};
			checkboxInOrderPick.Click += delegate
			{
				themeData.TogglePickOrder();
				updateCheckBoxes();
			}; 
		
			//Recyclerview colors
			colorsRecyclerView = FindViewById<RecyclerView>(Resource.Id.colorsRecyclerView);
			// One column, so the staggered grid lays the colour bars out as a plain vertical list.
			staggeredGridLayoutManagerVertical = new StaggeredGridLayoutManager(1, StaggeredGridLayoutManager.Vertical);
			colorsAdapter = new ColorBarsViewAdapter(this, this);
			colorsAdapter.ClickListener = this;

			colorsRecyclerView.SetLayoutManager(staggeredGridLayoutManagerVertical);
			colorsRecyclerView.SetAdapter(colorsAdapter);

			colorsRecyclerView.SetItemAnimator(new ScaleInAnimator(new OvershootInterpolator(1f)));

			// A long press starts a drag through the adapter-backed callback; OnStartDrag gives a
			// second way to start one.
			SimpleItemTouchHelperCallback callback = new SimpleItemTouchHelperCallback(colorsAdapter);
			callback.SetLongPressDragEnabled(true);
			mItemTouchHelper = new ItemTouchHelper(callback);
			mItemTouchHelper.AttachToRecyclerView(colorsRecyclerView);

			string action = Intent.GetStringExtra(ACTION);
			origin = Intent.GetStringExtra(ORIGIN);

			// A missing ORIGIN becomes empty, which matches no save-time case.
			if (origin == null)
				origin = "";
			// No ACTION extra is treated the same as NEW.
			if (action == null || action.Equals(NEW))
			{
				isNewEdit = true;
				themeData = new ThemeUserPalette();
			}
			else if (action.Equals(EDIT))
			{
				Dlog.v("Action", "Edit");
				isEdit = true;
				isNewEdit = false;

				// -1 is used when UNIQUEID is absent. If the lookup returns null, the editor falls
				// back to a new palette with default colours.
				int uniqueID = Intent.GetIntExtra(UNIQUEID, -1);

				themeData = AppCore.Instance.ThemesModel.GetPaletteThemeByUniqueID(uniqueID);
				if (themeData == null)
				{
					Dlog.v("UserTheme", "null");
					Dlog.v("UniqueID", uniqueID);
					themeData = new ThemeUserPalette();
					isNewEdit = true;
				}
			}

			// The image request starts before the view is filled. Its result arrives later through
			// OnActivityResult and replaces the colours set below.
			string mode = Intent.GetStringExtra(MODE);
			if (mode != null && !mode.Equals(""))
			{
				Dlog.v("mode", mode);

				if ((mode.Equals(CreateNewThemeEvent.CAMERAIMAGE)))
				{

					dispatchTakePictureIntent();
				}
				if ((mode.Equals(CreateNewThemeEvent.PICKIMAGE)))
				{

					pickImage();
				}
			}

			// Name (random if empty), colours and check boxes come from themeData; for a new
			// palette, AddDefaultColors then replaces the list with three random colours.
			applyThemeDataToView();

			if (isNewEdit)
			{
				AddDefaultColors();
			}
            
			Dlog.v("ColorEditor", "Create");
			updateCheckBoxes();
		}
		/// <summary>
		/// Returns one entry of the fixed list, drawn uniformly with a fresh Random; serves as the
		/// name when a theme has none.
		/// </summary>
		private string randomWord()
		{
			List<string> wordsToDisplay = new List<string>();
			wordsToDisplay.Add("massive");
			wordsToDisplay.Add("centrodorsally");
			wordsToDisplay.Add("preborn");
			wordsToDisplay.Add("redistributor");
			wordsToDisplay.Add("railroader");
			wordsToDisplay.Add("Alcidae");
			wordsToDisplay.Add("catvine");
			wordsToDisplay.Add("ultradolichocranial");
			wordsToDisplay.Add("piteously");
			wordsToDisplay.Add("harmonium");
			wordsToDisplay.Add("hydrodromican");
			wordsToDisplay.Add("Mishongnovi");
			wordsToDisplay.Add("undisputed");
			wordsToDisplay.Add("ai");
			wordsToDisplay.Add("Senonian");
			wordsToDisplay.Add("commonness");
			wordsToDisplay.Add("hydrocycle");
			wordsToDisplay.Add("carven");
			wordsToDisplay.Add("gyrolith");
			wordsToDisplay.Add("Crinoidea");
			wordsToDisplay.Add("repay");
			wordsToDisplay.Add("retrocervical");
			wordsToDisplay.Add("spherometer");
			wordsToDisplay.Add("archpriesthood");
			wordsToDisplay.Add("intercombination");
			wordsToDisplay.Add("grasper");
			wordsToDisplay.Add("handwheel");
			wordsToDisplay.Add("semivocalic");
			wordsToDisplay.Add("serpentwood");
			wordsToDisplay.Add("orthorrhaphy");
			wordsToDisplay.Add("Ionic");
			wordsToDisplay.Add("unprecise");
			wordsToDisplay.Add("unexorcisably");
			wordsToDisplay.Add("unquarrelsome");
			wordsToDisplay.Add("premidsummer");
			wordsToDisplay.Add("bibliophile");
			wordsToDisplay.Add("acroscleriasis");
			wordsToDisplay.Add("ontosophy");
			wordsToDisplay.Add("bannerlike");
			wordsToDisplay.Add("lithuria");
			wordsToDisplay.Add("clawer");
			wordsToDisplay.Add("superinducement");
			wordsToDisplay.Add("levitative");
			wordsToDisplay.Add("quiffing");
			wordsToDisplay.Add("henpen");
			wordsToDisplay.Add("raphis");
			wordsToDisplay.Add("extrasensory");
			wordsToDisplay.Add("Geophila");
			wordsToDisplay.Add("ghostly");
			wordsToDisplay.Add("alowe");
			wordsToDisplay.Add("fibrotic");
			wordsToDisplay.Add("physocele");
			wordsToDisplay.Add("semispontaneously");
			wordsToDisplay.Add("perimetric");
			wordsToDisplay.Add("irreflectiveness");
			wordsToDisplay.Add("topographic");
			wordsToDisplay.Add("adorability");
			wordsToDisplay.Add("surpriser");
			wordsToDisplay.Add("pseudopopular");
			wordsToDisplay.Add("carditis");
			wordsToDisplay.Add("sprittail");
			wordsToDisplay.Add("exterminist");
			wordsToDisplay.Add("acupuncturator");
			wordsToDisplay.Add("polyautographic");
			wordsToDisplay.Add("Exoascaceae");
			wordsToDisplay.Add("serologic");
			wordsToDisplay.Add("pyrometallurgy");
			wordsToDisplay.Add("untumefied");
			wordsToDisplay.Add("antiorgastic");
			wordsToDisplay.Add("pyrollogical");
			wordsToDisplay.Add("thereabove");
			wordsToDisplay.Add("retrodate");
			wordsToDisplay.Add("phthanite");
			wordsToDisplay.Add("read");
			wordsToDisplay.Add("recognizor");
			wordsToDisplay.Add("ramekin");
			wordsToDisplay.Add("unomniscient");
			wordsToDisplay.Add("phytophagan");
			wordsToDisplay.Add("callow");
			wordsToDisplay.Add("bibliokleptomaniac");
			wordsToDisplay.Add("reconcilably");
			wordsToDisplay.Add("needleproof");
			wordsToDisplay.Add("paroecy");
			wordsToDisplay.Add("lache");
			wordsToDisplay.Add("car");
			wordsToDisplay.Add("dynamics");
			wordsToDisplay.Add("renin");
			wordsToDisplay.Add("trickingly");
			wordsToDisplay.Add("Juri");
			wordsToDisplay.Add("functionary");
			wordsToDisplay.Add("pseudomerism");
			wordsToDisplay.Add("syrt");
			wordsToDisplay.Add("lopsidedness");
			wordsToDisplay.Add("pilus");
			wordsToDisplay.Add("pervicaciously");
			wordsToDisplay.Add("postaspirated");
			wordsToDisplay.Add("forechamber");
			wordsToDisplay.Add("photism");
			wordsToDisplay.Add("chilotomy");
			wordsToDisplay.Add("hyoidal");
			wordsToDisplay.Add("anteposition");
			wordsToDisplay.Add("isocytic");
			wordsToDisplay.Add("Unitarianize");
			wordsToDisplay.Add("laddered");
			wordsToDisplay.Add("equivalent");
			wordsToDisplay.Add("manifoldly");
			wordsToDisplay.Add("deregulationize");
			wordsToDisplay.Add("Delobranchiata");
			wordsToDisplay.Add("hydronephelite");
			wordsToDisplay.Add("Adamitism");
			wordsToDisplay.Add("partyship");
			wordsToDisplay.Add("alloeotic");
			wordsToDisplay.Add("Girondism");
			wordsToDisplay.Add("wondering");
			wordsToDisplay.Add("okra");
			wordsToDisplay.Add("springiness");
			wordsToDisplay.Add("perligenous");
			wordsToDisplay.Add("Confed");
			wordsToDisplay.Add("unartistically");
			wordsToDisplay.Add("xanthopsia");
			wordsToDisplay.Add("cacodemonia");
			wordsToDisplay.Add("urinoscopist");
			wordsToDisplay.Add("skylight");
			wordsToDisplay.Add("humdudgeon");
			wordsToDisplay.Add("undabbled");
			wordsToDisplay.Add("gammy");
			wordsToDisplay.Add("physiographic");
			wordsToDisplay.Add("construe");
			wordsToDisplay.Add("phlegmatically");
			wordsToDisplay.Add("Pherophatta");
			wordsToDisplay.Add("iatrological");
			wordsToDisplay.Add("volcanology");
			wordsToDisplay.Add("superior");
			wordsToDisplay.Add("dipetalous");
			wordsToDisplay.Add("Eleusinian");
			wordsToDisplay.Add("Eurycerotidae");
			wordsToDisplay.Add("semicheviot");
			wordsToDisplay.Add("megaprosopous");
			wordsToDisplay.Add("anthrapyridine");
			wordsToDisplay.Add("balinger");
			wordsToDisplay.Add("confutator");
			wordsToDisplay.Add("ineligibly");
			wordsToDisplay.Add("bronchohemorrhagia");
			wordsToDisplay.Add("intelligency");
			wordsToDisplay.Add("omnihumanity");
			wordsToDisplay.Add("Kowagmiut");
			wordsToDisplay.Add("campshot");
			wordsToDisplay.Add("subdemonstration");
			wordsToDisplay.Add("warple");
			wordsToDisplay.Add("Wyandot");
			wordsToDisplay.Add("sepaline");
			wordsToDisplay.Add("cholecystenterorrhaphy");
			wordsToDisplay.Add("confessory");
			wordsToDisplay.Add("comicotragical");
			wordsToDisplay.Add("unawaking");
			wordsToDisplay.Add("uncarriageable");
			wordsToDisplay.Add("topside");
			wordsToDisplay.Add("hieromonach");
			wordsToDisplay.Add("gilliflirt");
			wordsToDisplay.Add("epigynous");
			wordsToDisplay.Add("Lollardlike");
			wordsToDisplay.Add("unimpressibly");
			wordsToDisplay.Add("sphericocylindrical");
			wordsToDisplay.Add("scotograph");
			wordsToDisplay.Add("giftless");
			wordsToDisplay.Add("histrionical");
			wordsToDisplay.Add("laudanine");
			wordsToDisplay.Add("repossession");
			wordsToDisplay.Add("labefy");
			wordsToDisplay.Add("nonrotative");
			wordsToDisplay.Add("forethoughtfulness");
			wordsToDisplay.Add("broach");
			wordsToDisplay.Add("unvizarded");
			wordsToDisplay.Add("hailse");
			wordsToDisplay.Add("corolla");
			wordsToDisplay.Add("lapidicolous");
			wordsToDisplay.Add("whipster");
			wordsToDisplay.Add("bonelet");
			wordsToDisplay.Add("unburdensomeness");
			wordsToDisplay.Add("vesicointestinal");
			wordsToDisplay.Add("alanyl");
			wordsToDisplay.Add("harp");
			wordsToDisplay.Add("elegiast");
			wordsToDisplay.Add("hairless");
			wordsToDisplay.Add("decidual");
			wordsToDisplay.Add("rattlemouse");
			wordsToDisplay.Add("achlamydate");
			wordsToDisplay.Add("cowhorn");
			wordsToDisplay.Add("semicatholicism");
			wordsToDisplay.Add("Myelozoa");
			wordsToDisplay.Add("scouting");
			wordsToDisplay.Add("stalactite");
			wordsToDisplay.Add("beseeching");
			wordsToDisplay.Add("proapproval");
			wordsToDisplay.Add("abaton");
			wordsToDisplay.Add("helmetmaking");
			wordsToDisplay.Add("dodecarch");
			wordsToDisplay.Add("dink");
			wordsToDisplay.Add("heteroousian");
			wordsToDisplay.Add("arrive");
			wordsToDisplay.Add("reddleman");
			wordsToDisplay.Add("Saxe");
			wordsToDisplay.Add("priacanthine");
			wordsToDisplay.Add("thob");
			wordsToDisplay.Add("interlie");
			wordsToDisplay.Add("humidifier");
			wordsToDisplay.Add("upstander");
			wordsToDisplay.Add("Lango");
			wordsToDisplay.Add("moorishness");
			wordsToDisplay.Add("winetaster");
			wordsToDisplay.Add("mayorship");
			wordsToDisplay.Add("patelline");
			wordsToDisplay.Add("versant");
			wordsToDisplay.Add("lacertose");
			wordsToDisplay.Add("oceanographer");
			wordsToDisplay.Add("sailingly");
			wordsToDisplay.Add("pinguinherd");
			wordsToDisplay.Add("quillfather");
			wordsToDisplay.Add("brightoak");
			wordsToDisplay.Add("victory");
			wordsToDisplay.Add("tamblet");
			wordsToDisplay.Add("orvane");
			wordsToDisplay.Add("mercurialization");
			wordsToDisplay.Add("postarthritic");
			wordsToDisplay.Add("Dalea");
			wordsToDisplay.Add("fibrochondrosteal");
			wordsToDisplay.Add("selensilver");
			wordsToDisplay.Add("youngfolks");
			wordsToDisplay.Add("kranebird");
			wordsToDisplay.Add("wearethebrampion");
			wordsToDisplay.Add("stercorary");
			wordsToDisplay.Add("xiphisternum");
			wordsToDisplay.Add("parapsychology");
			wordsToDisplay.Add("notup");
			wordsToDisplay.Add("proappropriation");
			wordsToDisplay.Add("acrimoniously");
			wordsToDisplay.Add("nonterm");
			wordsToDisplay.Add("disseize");
			wordsToDisplay.Add("stolonlike");
			wordsToDisplay.Add("vulva");
			wordsToDisplay.Add("trickleboast");
			wordsToDisplay.Add("fabrikoid");
			wordsToDisplay.Add("revirescent");
			wordsToDisplay.Add("mellimide");
			wordsToDisplay.Add("solecistically");
			wordsToDisplay.Add("archikaryon");
			wordsToDisplay.Add("conductwarning");
			wordsToDisplay.Add("unebbing");
			wordsToDisplay.Add("chokerman");
			wordsToDisplay.Add("crosscourt");
			wordsToDisplay.Add("rhymeproof");
			wordsToDisplay.Add("versesmith");
			wordsToDisplay.Add("hebephrenia");
			wordsToDisplay.Add("parapteral");
			wordsToDisplay.Add("legless");
			wordsToDisplay.Add("radiculitis");
			wordsToDisplay.Add("nomoviement");
			wordsToDisplay.Add("Oniscidae");
			wordsToDisplay.Add("semihumanized");
			wordsToDisplay.Add("Bellacoola");
			wordsToDisplay.Add("overballast");
			wordsToDisplay.Add("detrusive");
			wordsToDisplay.Add("synanthous");
			wordsToDisplay.Add("forcipated");
			wordsToDisplay.Add("lherzolite");
			wordsToDisplay.Add("electrodynamics");
			wordsToDisplay.Add("pseudofilarian");
			wordsToDisplay.Add("bivalvular");
			wordsToDisplay.Add("alacha");
			wordsToDisplay.Add("barkingpebble");
			wordsToDisplay.Add("marblewhisk");
			wordsToDisplay.Add("tollingfern");
			wordsToDisplay.Add("neverquicklynothing");

			System.Random rnd = new System.Random();
			// Next(0, Count) gives an index from 0 to Count - 1, so every entry can be picked.
			int n = rnd.Next(0, wordsToDisplay.Count);
			return wordsToDisplay[n];
		}
		/// <summary>
		/// Flips the help balloon between Gone and Visible; a balloon that is Invisible counts as
		/// shown and becomes Gone.
		/// </summary>
		void ToggleHelp()
		{
			helpBalloon.Visibility = (helpBalloon.Visibility == ViewStates.Gone) ? ViewStates.Visible : ViewStates.Gone;
		}

		/// <summary>
		/// Saves the adapter's current colours, the name as typed and the pick order, so
		/// OnRestoreInstanceState can rebuild the editor after recreation.
		/// </summary>
		protected override void OnSaveInstanceState(Bundle outState)
		{
			base.OnSaveInstanceState(outState);
			Dlog.v("state", "onSaveInstanceState");

			// Bundle stores integer lists only as Java Integer objects, so each int is boxed.
			IList<Integer> saveColors = new List<Integer>();
			foreach (int color in colorsAdapter.Colors)
			{
				saveColors.Add(new Integer(color));
			}

			outState.PutIntegerArrayList("colors", saveColors);
			outState.PutString("title", themeName.Text);
			outState.PutBoolean("isPickOrderRandomly", themeData.PickOrderRandomly);

		}

		/// <summary>
		/// The restored colours go to the adapter only (AddAll replaces its list): an edited theme's
		/// own list changes only when the editor saves it.
		/// </summary>
		protected override void OnRestoreInstanceState(Bundle savedInstanceState)
		{
			base.OnRestoreInstanceState(savedInstanceState);

			// Relies on the bundle coming from OnSaveInstanceState, which always writes the colors
			// key.
			IList<Integer> restoredcolors = savedInstanceState.GetIntegerArrayList("colors");
			List<int> colors = new List<int>();
			foreach (Integer cc in restoredcolors)
			{
				colors.Add(cc.IntValue());
			}

			// The saved title goes into themeData.Name so applyThemeDataToView puts it back in the
			// field; an empty title is replaced there by a random word.
			themeData.Name = savedInstanceState.GetString("title", "");
			themeData.PickOrderRandomly = savedInstanceState.GetBoolean("isPickOrderRandomly");

			applyThemeDataToView();
			colorsAdapter.AddAll(colors);
		}

		/// <summary>
		/// Copies themeData into the widgets. An empty name is replaced in themeData itself by
		/// randomWord, so the field shows it and a later save keeps it unless the user edits it.
		/// </summary>
		private void applyThemeDataToView()
		{
			if (themeData.Name.Equals(""))
			{
				themeData.Name = randomWord();
			}

			themeName.SetText(themeData.Name, TextView.BufferType.Normal);
			colorsAdapter.AddAll(themeData.Colors);

			updateCheckBoxes();
		}

		/// <summary>
		/// Sets each box from its own themeData query; the boxes hold no state of their own.
		/// </summary>
		private void updateCheckBoxes()
		{
			checkboxRandomPick.Checked = themeData.IsPickOrderRandomly();
			checkboxInOrderPick.Checked = themeData.IsPickOrderInorder();
		}

		/// <summary>
		/// On the keyboard's Done action, hides the soft keyboard and clears focus from the name
		/// field. Other actions are marked unhandled so the EditText applies its default behaviour.
		/// </summary>
		private void ThemeName_OnEditorAction(object sender, TextView.EditorActionEventArgs e)
		{
			if (e.ActionId == Android.Views.InputMethods.ImeAction.Done)
			{
				var inputMgr = (InputMethodManager)GetSystemService(InputMethodService);
				inputMgr.ToggleSoftInput(0, HideSoftInputFlags.NotAlways);
				RunOnUiThread(() =>
				{
					ClearTextFocus();
				});
			}
			else { e.Handled = false; }
		}
		private void ClearTextFocus()
		{
			themeName.ClearFocus();
		}

		#region EVENTHANDLERS

		/// <summary>
		/// Starts dragging the given row through the ItemTouchHelper attached in OnCreate.
		/// </summary>
		public void OnStartDrag(RecyclerView.ViewHolder viewHolder)
		{
			Dlog.v("OnStartDrag", viewHolder);
			mItemTouchHelper.StartDrag(viewHolder);
		}

		/// <summary>
		/// Opens the colour picker for the tapped row, seeded with its current colour. The dialog
		/// hands back the new colour and the position it was opened with, and SetColor writes it
		/// there.
		/// </summary>
		public void OnItemClicked(int layoutPosition, View view)
		{
			int originalColor = colorsAdapter.GetColor(layoutPosition);

			DialogPickColor.NewInstance().Show(this.SupportFragmentManager, layoutPosition, originalColor, (newColor, position) =>
			{
				colorsAdapter.SetColor(position, newColor);
			});
		}

		/// <summary>
		/// Any colour change, removal, move or addition marks the editor dirty; other actions are
		/// ignored.
		/// </summary>
		private void OnPaletteEvent(PaletteEvent e)
		{
			if (e.Action.Equals(PaletteEvent.COLORCHANGED)) { dirty = true; }
			if (e.Action.Equals(PaletteEvent.REMOVEDITEM)) { dirty = true; }
			if (e.Action.Equals(PaletteEvent.MOVEDITEM)) { dirty = true; }
			if (e.Action.Equals(PaletteEvent.ADDEDITEM)) { dirty = true; }
		}

		#endregion

		/// <summary>
		/// Empties the adapter's list without touching dirty or themeData.
		/// </summary>
		public void ClearAll()
		{
			colorsAdapter.ClearAll();
		}
		/// <summary>
		/// Each Add at index 0 puts the newest colour first. Next(1, 16000) gives 1..15999, so the
		/// stored value is -15999..-1, which as a 32-bit value is 0xFFFFC181..0xFFFFFFFF; the top
		/// two bytes are always 0xFF.
		/// </summary>
		private void AddDefaultColors()
		{
			colorsAdapter.ClearAll();
			colorsAdapter.Add(0, -RandomInt(1, 16000));
			colorsAdapter.Add(0, -RandomInt(1, 16000));
			colorsAdapter.Add(0, -RandomInt(1, 16000));
		}

		/// <summary>
		/// Uses the same value range as AddDefaultColors and marks dirty directly, without waiting
		/// for a bus event.
		/// </summary>
		private void AddNewColor()
		{
			dirty = true;
			colorsAdapter.Add(0, -RandomInt(1, 16000));
		}

		/// <summary>
		/// Disposing the tokens ends the palette subscription while the activity is paused;
		/// OnResume subscribes again.
		/// </summary>
		protected override void OnPause()
		{
			base.OnPause();

			tokens.Dispose();
		}

		/// <summary>
		/// Copies the name and colours from the view into themeData. An empty name becomes "User
		/// Theme", and the result is passed through CapitalizeFirstLetter before it is stored.
		/// </summary>
		private void SavePaletteToModelAndExit()
		{
			themeData.Name = themeName.Text.ToString();
			if (themeData.Name.Equals(""))
			{
				themeData.Name = "User Theme";
			}

			themeData.Name = themeData.Name.CapitalizeFirstLetter();
			themeData.Colors = colorsAdapter.Colors;

			Dlog.v("Theme:", string.Join(",", themeData.Colors));

			// A new theme is added to the model. The current theme index of the screen named by
			// origin is then set to Count - 1 of that list, e.g. 4 when it holds 5 themes. "moods"
			// and unmatched origins change no index. dirty is cleared first so OnBackPressed exits
			// without the prompt.
			if (isNewEdit)
			{
				AppCore.Instance.ThemesModel.AddNewUserTheme(themeData);
				dirty = false;
				switch (origin)
				{
					case "disco":
						AppCore.Instance.CurrentDiscoThemeIndex = (AppCore.Instance.ThemesModel.DiscoThemes.Count - 1);
						break;
					case "strobe":
						AppCore.Instance.CurrentStrobeThemeIndex = (AppCore.Instance.ThemesModel.StrobeThemes.Count - 1);
						break;
					case "Beats":
						AppCore.Instance.CurrentBeatThemeIndex = (AppCore.Instance.ThemesModel.BeatThemes.Count - 1);
						break;
					case "moods":
						break;
				}
				OnBackPressed();
			}
			// For an edit, no model call is made here; the new name and colours were written onto
			// themeData, the object GetPaletteThemeByUniqueID returned.
			if (isEdit)
			{
				dirty = false;
				OnBackPressed();
			}
		}

		/// <summary>
		/// Registers crash reporting when the build flag allows it. It then subscribes to palette
		/// events so changes reported through the bus set dirty; OnPause undoes the subscription.
		/// </summary>
		protected override void OnResume()
		{
			base.OnResume();

			if (BUILD_CONFIG.USE_HOCKEYCRASHMANAGER)
			{
				global::HockeyApp.Android.CrashManager.Register(this, HockeyApp.ID);
			}

			Dlog.v("ColorEditor", "Resume");
			tokens += RedEventBus.Instance.Subscribe<PaletteEvent>(OnPaletteEvent);
		}

		private int RandomInt(int min, int max)
		{
			return rnd.Next(min, max);
		}

		/// <summary>
		/// Offers any app that provides image content through a chooser; the result returns under
		/// PICK_IMAGE_REQUEST as a content Uri in data.Data.
		/// </summary>
		public void pickImage()
		{
			Dlog.v("Start", "PickImage intent");
			Intent intent = new Intent();
			intent.SetType("image/*");
			intent.SetAction(Intent.ActionGetContent);
			StartActivityForResult(Intent.CreateChooser(intent, "Select Picture"), PICK_IMAGE_REQUEST);
		}

		/// <summary>
		/// Launches the camera only if some activity can handle the capture intent; otherwise
		/// nothing happens. Without an output Uri, the camera returns a small bitmap under the
		/// "data" extra.
		/// </summary>
		private void dispatchTakePictureIntent()
		{
			Dlog.v("Start", "Camera intent");
			Intent takePictureIntent = new Intent(MediaStore.ActionImageCapture);
			if (takePictureIntent.ResolveActivity(PackageManager) != null)
			{
				StartActivityForResult(takePictureIntent, TAKE_PICTURE_REQUEST);
			}
		}

		/// <summary>
		/// Gallery results (code 1) load the bitmap from the returned Uri; camera results (code 2)
		/// take it from the "data" extra. Both require result code -1, Android's RESULT_OK, and
		/// hand the bitmap to PaletteFromBitmap. Exceptions from loading or extraction are caught
		/// here.
		/// </summary>
		protected override void OnActivityResult(int requestCode, [Android.Runtime.GeneratedEnum] Result resultCode, Intent data)
		{
			base.OnActivityResult(requestCode, resultCode, data);
			Dlog.v("OnActivityResult", "in");
			Dlog.v("RequestCode", requestCode);
			Dlog.v("resultCode", resultCode);
			Dlog.v("data != null", data != null);
			Dlog.v("data != null", data != null && data.Data != null);

			if (requestCode == 1 && (int)resultCode == -1 && data != null && data.Data != null)
			{
				Android.Net.Uri uri = data.Data;
				Dlog.v("Ok", "Data exists");
				try
				{
					// Load image as Bitmap

					Android.Graphics.Bitmap bitmap = MediaStore.Images.Media.GetBitmap(ContentResolver, uri);
					PaletteFromBitmap(bitmap);

				}
				catch (System.Exception error)
				{
				}
			}

			if (requestCode == 2 && (int)resultCode == -1 && data != null)
			{
				Java.Lang.Object image = data.Extras.Get("data");
				Dlog.v("Image", (image != null));
				Dlog.v("Ok", "Data exists");
				try
				{
					Android.Graphics.Bitmap bitmap = (Android.Graphics.Bitmap)image;

					PaletteFromBitmap(bitmap);
				}
				catch (System.Exception error)
				{
				}
			}
		}

		/// <summary>
		/// Converts the bitmap to a SkiaSharp bitmap and extracts at most eight colours on a
		/// thread-pool task, blocking until it finishes. It then marks dirty and replaces the
		/// adapter's colours with the extracted ones.
		/// </summary>
		private void PaletteFromBitmap(Bitmap bitmap)
		{
			var task = Task.Run(() =>
				{
					if (bitmap != null)
					{

						if (Image2Palette == null)
						{
							Image2Palette = new NodeBitmapToPalette();
						}
						Image2Palette.MaxColors = 8;
						Image2Palette.ExtractPalette(bitmap.ToSKBitmap());

					}
				});

			task.Wait();

			dirty = true;
			colorsAdapter.ClearAll();

			colorsAdapter.AddAll(Image2Palette.Colors);
		}

		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			MenuInflater.Inflate(Resource.Menu.AddColourToolbar, menu);
			return base.OnCreateOptionsMenu(menu);
		}

		/// <summary>
		/// Dispatches the toolbar items; every case still reaches the base call, so unknown ids get
		/// default handling.
		/// </summary>
		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			switch (item.ItemId)
			{
				case (Resource.Id.menu_help):
					{
						ToggleHelp();
						break;
					}
				case (Resource.Id.menu_takepicture):
					{
						dispatchTakePictureIntent();
						break;
					}
				case (Resource.Id.menu_pickpicture):
					{
						pickImage();
						break;
					}
				case (Resource.Id.menu_save):
					{
						SavePaletteToModelAndExit();
						break;
					}
				default: break;
			}
			return base.OnOptionsItemSelected(item);
		}

		/// <summary>
		/// With unsaved changes, shows a prompt: "Yes, Leave" finishes the activity directly, while
		/// "Go Back" only closes the dialog and keeps the editor open. Without changes, normal Back
		/// handling runs.
		/// </summary>
		public override void OnBackPressed()
		{
			if (dirty)
			{
				Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
				alert.SetMessage("Theme changed!");
				alert.SetPositiveButton("Yes, Leave", (s, e) => { Finish(); });
				alert.SetNegativeButton("Go Back", (s, e) => { /*do nothing*/});
				alert.Create().Show();
			}
			else
			{
				base.OnBackPressed();
			}
		}
	}
}
