#pragma warning disable 1591

namespace syritia {
	
	
	/// <summary>
	///  Wrapper class for Resource
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
		}
		
		public partial class Attribute {
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int add = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int border = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int border_dotted_bottom = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int button = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int button_disabled = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int button_enabled = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int button_focused = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int button_pressed = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int Camera = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int Camera1 = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int @checked = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int delete = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int green_square = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int Icon = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int MAS3 = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int my_rectangle = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int not_checked = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int RAGAmber = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int RAGGreen = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int RAGRed = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int red_square = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int settings = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int spinner = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int splash = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int Video = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int Video1 = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int ReadAmber = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int ReadGreen = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int ReadRed = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int ball_orange = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int ball_red = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int ball_yellow = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int blank = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int green_tick = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int includeMe = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int includeMeno = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int reject = 2130837540;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f0600d3
			public const int ButtonDiag = 2131099859;
			
			// aapt resource value: 0x7f0600d1
			public const int ButtonImage = 2131099857;
			
			// aapt resource value: 0x7f0600d5
			public const int ButtonSettings = 2131099861;
			
			// aapt resource value: 0x7f0600ea
			public const int ButtonTestVideo = 2131099882;
			
			// aapt resource value: 0x7f0600d2
			public const int ButtonVideo = 2131099858;
			
			// aapt resource value: 0x7f0600d4
			public const int ButtonWebInspection = 2131099860;
			
			// aapt resource value: 0x7f06005f
			public const int Image = 2131099743;
			
			// aapt resource value: 0x7f06005c
			public const int Text = 2131099740;
			
			// aapt resource value: 0x7f06005d
			public const int Text1 = 2131099741;
			
			// aapt resource value: 0x7f06005e
			public const int Text2 = 2131099742;
			
			// aapt resource value: 0x7f0600c4
			public const int autoCompleteTextView1 = 2131099844;
			
			// aapt resource value: 0x7f0600c5
			public const int autoCompleteTextView2 = 2131099845;
			
			// aapt resource value: 0x7f0600c6
			public const int autoCompleteTextView3 = 2131099846;
			
			// aapt resource value: 0x7f0600e2
			public const int button1 = 2131099874;

			// aapt resource value: 0x7f060072
			public const int buttonClearImage = 2131099762;
			
			// aapt resource value: 0x7f060050
			public const int buttonClockOff = 2131099728;
			
			// aapt resource value: 0x7f06005a
			public const int buttonClockOn = 2131099738;
			
			// aapt resource value: 0x7f060041
			public const int buttonClockOnJob = 2131099713;
			
			// aapt resource value: 0x7f0600d6
			public const int buttonClocking = 2131099862;
			
			// aapt resource value: 0x7f06003f
			public const int buttonClockingHistory = 2131099711;
			
			// aapt resource value: 0x7f060079
			public const int buttonCompleteInspection = 2131099769;
			
			// aapt resource value: 0x7f0600c8
			public const int buttonContinue = 2131099848;
			
			// aapt resource value: 0x7f060077
			public const int buttonDamage = 2131099767;
			
			// aapt resource value: 0x7f060095
			public const int buttonDelete = 2131099797;
			
			// aapt resource value: 0x7f06000f
			public const int buttonEndDate = 2131099663;
			
			// aapt resource value: 0x7f0600d7
			public const int buttonExit = 2131099863;
			
			// aapt resource value: 0x7f06006f
			public const int buttonImageUpload = 2131099759;
			
			// aapt resource value: 0x7f060076
			public const int buttonInspectionItems = 2131099766;
			
			// aapt resource value: 0x7f060011
			public const int buttonLastWeek = 2131099665;
			
			// aapt resource value: 0x7f0600d0
			public const int buttonLogin = 2131099856;
			
			// aapt resource value: 0x7f0600f2
			public const int buttonPlay = 2131099890;
			
			// aapt resource value: 0x7f060020
			public const int buttonRefresh = 2131099680;
			
			// aapt resource value: 0x7f060073
			public const int buttonSave = 2131099763;
			
			// aapt resource value: 0x7f0600dd
			public const int buttonSearch = 2131099869;
			
			// aapt resource value: 0x7f0600ee
			public const int buttonSingleVideo = 2131099886;
			
			// aapt resource value: 0x7f06000d
			public const int buttonStartDate = 2131099661;
			
			// aapt resource value: 0x7f0600ca
			public const int buttonStartInspection = 2131099850;
			
			// aapt resource value: 0x7f060040
			public const int buttonStartWork = 2131099712;
			
			// aapt resource value: 0x7f060042
			public const int buttonSwitchLine = 2131099714;
			
			// aapt resource value: 0x7f060010
			public const int buttonThisWeek = 2131099664;
			
			// aapt resource value: 0x7f060012
			public const int buttonToday = 2131099666;
			
			// aapt resource value: 0x7f060045
			public const int buttonUpdate = 2131099717;
			
			// aapt resource value: 0x7f0600f3
			public const int buttonUpload = 2131099891;
			
			// aapt resource value: 0x7f06003d
			public const int buttonVHC = 2131099709;
			
			// aapt resource value: 0x7f060078
			public const int buttonWorkFound = 2131099768;
			
			// aapt resource value: 0x7f0600f0
			public const int button_capture = 2131099888;
			
			// aapt resource value: 0x7f060009
			public const int button_snapshot = 2131099657;
			
			// aapt resource value: 0x7f06000a
			public const int camera_preview = 2131099658;

			// aapt resource value: 0x7f0600b0
			public const int checkBoxCommercial = 2131099824;
			
			// aapt resource value: 0x7f0600b1
			public const int checkBoxExtraLoad = 2131099825;
			
			// aapt resource value: 0x7f060093
			public const int checkBoxNoParts = 2131099795;
			
			// aapt resource value: 0x7f0600b2
			public const int checkBoxRunFlat = 2131099826;
			
			// aapt resource value: 0x7f0600b3
			public const int checkBoxSpaceSaver = 2131099827;
			
			// aapt resource value: 0x7f060094
			public const int checkBoxVideoStatus = 2131099796;
			
			// aapt resource value: 0x7f0600b4
			public const int checkBoxWinter = 2131099828;
			
			// aapt resource value: 0x7f0600bb
			public const int datePicker1 = 2131099835;
			
			// aapt resource value: 0x7f06006e
			public const int dealergroup_image = 2131099758;
			
			// aapt resource value: 0x7f0600ce
			public const int editPassword = 2131099854;
			
			// aapt resource value: 0x7f0600e3
			public const int editText1 = 2131099875;
			
			// aapt resource value: 0x7f0600db
			public const int editTextBooking = 2131099867;
			
			// aapt resource value: 0x7f060087
			public const int editTextDetails = 2131099783;
			
			// aapt resource value: 0x7f0600b6
			public const int editTextDotCode = 2131099830;
			
			// aapt resource value: 0x7f06008d
			public const int editTextFollNum = 2131099789;
			
			// aapt resource value: 0x7f060092
			public const int editTextFollowUpDate = 2131099794;
			
			// aapt resource value: 0x7f0600e9
			public const int editTextMASVideoWS = 2131099881;
			
			// aapt resource value: 0x7f060074
			public const int editTextMileage = 2131099764;
			
			// aapt resource value: 0x7f06004f
			public const int editTextNotes = 2131099727;
			
			// aapt resource value: 0x7f0600dc
			public const int editTextRegNo = 2131099868;

			// aapt resource value: 0x7f060048
			public const int editTextSoldHours = 2131099720;
			
			// aapt resource value: 0x7f060055
			public const int editTextTargetTime = 2131099733;
			
			// aapt resource value: 0x7f0600cd
			public const int editUserId = 2131099853;
			
			// aapt resource value: 0x7f060014
			public const int horizontalScrollView1 = 2131099668;
			
			// aapt resource value: 0x7f06005b
			public const int imageButton1 = 2131099739;
			
			// aapt resource value: 0x7f0600eb
			public const int imageButtonAddItem = 2131099883;
			
			// aapt resource value: 0x7f0600ec
			public const int imageButtonEdit = 2131099884;
			
			// aapt resource value: 0x7f06007b
			public const int imageButtonPhoto = 2131099771;
			
			// aapt resource value: 0x7f0600cf
			public const int imageButtonSettings = 2131099855;
			
			// aapt resource value: 0x7f06007a
			public const int imageButtonVideo = 2131099770;
			
			// aapt resource value: 0x7f060070
			public const int imageView1 = 2131099760;
			
			// aapt resource value: 0x7f06006c
			public const int internet_image = 2131099756;
			
			// aapt resource value: 0x7f060066
			public const int is_connected_image = 2131099750;
			
			// aapt resource value: 0x7f06006a
			public const int is_rtcserver_image = 2131099754;
			
			// aapt resource value: 0x7f060003
			public const int itemIdTag = 2131099651;
			
			// aapt resource value: 0x7f060008
			public const int linearLayout1 = 2131099656;
			
			// aapt resource value: 0x7f060033
			public const int linearLayout10 = 2131099699;
			
			// aapt resource value: 0x7f060036
			public const int linearLayout11 = 2131099702;
			
			// aapt resource value: 0x7f060039
			public const int linearLayout12 = 2131099705;
			
			// aapt resource value: 0x7f060043
			public const int linearLayout2 = 2131099715;
			
			// aapt resource value: 0x7f06003c
			public const int linearLayout3 = 2131099708;
			
			// aapt resource value: 0x7f060021
			public const int linearLayout4 = 2131099681;
			
			// aapt resource value: 0x7f060024
			public const int linearLayout5 = 2131099684;
			
			// aapt resource value: 0x7f060027
			public const int linearLayout6 = 2131099687;
			
			// aapt resource value: 0x7f06002a
			public const int linearLayout7 = 2131099690;
			
			// aapt resource value: 0x7f06002d
			public const int linearLayout8 = 2131099693;
			
			// aapt resource value: 0x7f060030
			public const int linearLayout9 = 2131099696;
			
			// aapt resource value: 0x7f0600c3
			public const int linearLayoutAutoCompletes = 2131099843;
			
			// aapt resource value: 0x7f0600e5
			public const int linearLayoutCamera = 2131099877;
			
			// aapt resource value: 0x7f060054
			public const int linearLayoutClockDetails = 2131099732;
			
			// aapt resource value: 0x7f060086
			public const int linearLayoutDetails = 2131099782;
			
			// aapt resource value: 0x7f06008c
			public const int linearLayoutFollowUp = 2131099788;
			
			// aapt resource value: 0x7f060083
			public const int linearLayoutGeneralOutcome = 2131099779;
			
			// aapt resource value: 0x7f06007e
			public const int linearLayoutMinMax = 2131099774;
			
			// aapt resource value: 0x7f06004d
			public const int linearLayoutNotes = 2131099725;
			
			// aapt resource value: 0x7f060085
			public const int linearLayoutRAG = 2131099781;

			// aapt resource value: 0x7f060049
			public const int linearLayoutSaleType = 2131099721;
			
			// aapt resource value: 0x7f060046
			public const int linearLayoutSoldHours = 2131099718;
			
			// aapt resource value: 0x7f0600bf
			public const int linearLayoutSpinners = 2131099839;
			
			// aapt resource value: 0x7f06004b
			public const int linearLayoutStatus = 2131099723;
			
			// aapt resource value: 0x7f0600a0
			public const int linearLayoutTop = 2131099808;
			
			// aapt resource value: 0x7f0600b5
			public const int linearLayoutTyreDotCode = 2131099829;

			// aapt resource value: 0x7f0600a5
			public const int linearLayoutTyreManufactuer = 2131099813;
			
			// aapt resource value: 0x7f0600ba
			public const int linearLayoutTyreOtherExpires = 2131099834;
			
			// aapt resource value: 0x7f0600bc
			public const int linearLayoutTyreOutcomes = 2131099836;
			
			// aapt resource value: 0x7f0600b7
			public const int linearLayoutTyrePressureItem = 2131099831;
			
			// aapt resource value: 0x7f0600ab
			public const int linearLayoutTyreRatio = 2131099819;
			
			// aapt resource value: 0x7f0600af
			public const int linearLayoutTyreSpeedRating = 2131099823;
			
			// aapt resource value: 0x7f0600a2
			public const int linearLayoutTyreType = 2131099810;
			
			// aapt resource value: 0x7f0600ae
			public const int linearLayoutTyreTypeOptions = 2131099822;
			
			// aapt resource value: 0x7f0600a8
			public const int linearLayoutTyreWidth = 2131099816;
			
			// aapt resource value: 0x7f0600a1
			public const int linearLayoutTyres = 2131099809;
			
			// aapt resource value: 0x7f0600a4
			public const int linearLayoutTyresDetails = 2131099812;
			
			// aapt resource value: 0x7f060058
			public const int linearLayoutWorkType = 2131099736;
			
			// aapt resource value: 0x7f060064
			public const int loadingProgressBar = 2131099748;
			
			// aapt resource value: 0x7f060004
			public const int previousItemIdTag = 2131099652;
			
			// aapt resource value: 0x7f060005
			public const int previousSectionTag = 2131099653;
			
			// aapt resource value: 0x7f060006
			public const int previousSubSectionTag = 2131099654;
			
			// aapt resource value: 0x7f06008a
			public const int radioButtonAmber = 2131099786;
			
			// aapt resource value: 0x7f0600d8
			public const int radioButtonBooking = 2131099864;
			
			// aapt resource value: 0x7f0600d9
			public const int radioButtonDate = 2131099865;

			// aapt resource value: 0x7f06008f
			public const int radioButtonDay = 2131099791;
			
			// aapt resource value: 0x7f06008b
			public const int radioButtonGreen = 2131099787;
			
			// aapt resource value: 0x7f060091
			public const int radioButtonMonth = 2131099793; 
			
			// aapt resource value: 0x7f060089
			public const int radioButtonRed = 2131099785;
			
			// aapt resource value: 0x7f0600da
			public const int radioButtonRegNo = 2131099866;
			
			// aapt resource value: 0x7f060090
			public const int radioButtonWeek = 2131099792;
			
			// aapt resource value: 0x7f060088
			public const int radioGroup1 = 2131099784;
			
			// aapt resource value: 0x7f06008e
			public const int radioGroup2 = 2131099790;
			
			// aapt resource value: 0x7f060013
			public const int scrollView1 = 2131099667;
			
			// aapt resource value: 0x7f06001f
			public const int scrollView2 = 2131099679;
			
			// aapt resource value: 0x7f06007d
			public const int scrollViewTyres = 2131099773;
			
			// aapt resource value: 0x7f060000
			public const int sectionTag = 2131099648;
			
			// aapt resource value: 0x7f0600f1
			public const int spinner1 = 2131099889;
			
			// aapt resource value: 0x7f060071
			public const int spinnerDamageType = 2131099761;
			
			// aapt resource value: 0x7f0600c0
			public const int spinnerInner = 2131099840;
			
			// aapt resource value: 0x7f060075
			public const int spinnerJobType = 2131099765;
			
			// aapt resource value: 0x7f060080
			public const int spinnerMax = 2131099776;
			
			// aapt resource value: 0x7f0600c1
			public const int spinnerMiddle = 2131099841;
			
			// aapt resource value: 0x7f060082
			public const int spinnerMin = 2131099778;
			
			// aapt resource value: 0x7f06009a
			public const int spinnerNSInner = 2131099802;
			
			// aapt resource value: 0x7f060099
			public const int spinnerNSOuter = 2131099801;
			
			// aapt resource value: 0x7f060044
			public const int spinnerNonProd = 2131099716;
			
			// aapt resource value: 0x7f06009f
			public const int spinnerOSInner = 2131099807;
			
			// aapt resource value: 0x7f06009e
			public const int spinnerOSOuter = 2131099806;
			
			// aapt resource value: 0x7f060084
			public const int spinnerOutcome = 2131099780;
			
			// aapt resource value: 0x7f0600c2
			public const int spinnerOuter = 2131099842;
			
			// aapt resource value: 0x7f06004a
			public const int spinnerSaleType = 2131099722;
			
			// aapt resource value: 0x7f0600de
			public const int spinnerSection = 2131099870;
			
			// aapt resource value: 0x7f06004c
			public const int spinnerStatus = 2131099724;
			
			// aapt resource value: 0x7f0600e0
			public const int spinnerSubSection = 2131099872;
			
			// aapt resource value: 0x7f0600c9
			public const int spinnerType = 2131099849;
			
			// aapt resource value: 0x7f0600a7
			public const int spinnerTyreDiameter = 2131099815;
			
			// aapt resource value: 0x7f0600aa
			public const int spinnerTyreLoadIndex = 2131099818;
			
			// aapt resource value: 0x7f0600a6
			public const int spinnerTyreManufacturer = 2131099814;
			
			// aapt resource value: 0x7f0600b9
			public const int spinnerTyrePressure = 2131099833;
			
			// aapt resource value: 0x7f0600ac
			public const int spinnerTyreRatio = 2131099820;
			
			// aapt resource value: 0x7f0600ad
			public const int spinnerTyreSpeedRating = 2131099821;
			
			// aapt resource value: 0x7f0600a3
			public const int spinnerTyreType = 2131099811;
			
			// aapt resource value: 0x7f0600a9
			public const int spinnerTyreWidth = 2131099817;
			
			// aapt resource value: 0x7f060059
			public const int spinnerWorkType = 2131099737;
			
			// aapt resource value: 0x7f060002
			public const int subSectionAdd = 2131099650;
			
			// aapt resource value: 0x7f060007
			public const int subSectionMandatoryTag = 2131099655;
			
			// aapt resource value: 0x7f060001
			public const int subSectionTag = 2131099649;
			
			// aapt resource value: 0x7f060060
			public const int tableLayout1 = 2131099744;
			
			// aapt resource value: 0x7f060015
			public const int tableLayoutHistory = 2131099669;
			
			// aapt resource value: 0x7f060065
			public const int tableRow0 = 2131099749;
			
			// aapt resource value: 0x7f060067
			public const int tableRow1 = 2131099751;
			
			// aapt resource value: 0x7f060069
			public const int tableRow2 = 2131099753;
			
			// aapt resource value: 0x7f06006b
			public const int tableRow3 = 2131099755;
			
			// aapt resource value: 0x7f06006d
			public const int tableRow4 = 2131099757;
			
			// aapt resource value: 0x7f0600ed
			public const int takepicture = 2131099885;
			
			// aapt resource value: 0x7f0600cb
			public const int textDebug = 2131099851;
			
			// aapt resource value: 0x7f06000c
			public const int textView1 = 2131099660;
			
			// aapt resource value: 0x7f06001d
			public const int textView10 = 2131099677;
			
			// aapt resource value: 0x7f06001e
			public const int textView11 = 2131099678;
			
			// aapt resource value: 0x7f06000e
			public const int textView2 = 2131099662;
			
			// aapt resource value: 0x7f060016
			public const int textView3 = 2131099670;
			
			// aapt resource value: 0x7f060017
			public const int textView4 = 2131099671;
			
			// aapt resource value: 0x7f060018
			public const int textView5 = 2131099672;
			
			// aapt resource value: 0x7f060019
			public const int textView6 = 2131099673;
			
			// aapt resource value: 0x7f06001a
			public const int textView7 = 2131099674;
			
			// aapt resource value: 0x7f06001b
			public const int textView8 = 2131099675;
			
			// aapt resource value: 0x7f06001c
			public const int textView9 = 2131099676;
			
			// aapt resource value: 0x7f060034
			public const int textViewAllowed = 2131099700;
			
			// aapt resource value: 0x7f060035
			public const int textViewAllowedValue = 2131099701;
			
			// aapt resource value: 0x7f060051
			public const int textViewBooking = 2131099729;
			
			// aapt resource value: 0x7f0600e7
			public const int textViewCamera = 2131099879;
			
			// aapt resource value: 0x7f060052
			public const int textViewCustName = 2131099730;
			
			// aapt resource value: 0x7f06002b
			public const int textViewDescription = 2131099691;
			
			// aapt resource value: 0x7f06002c
			public const int textViewDescriptionValue = 2131099692;
			
			// aapt resource value: 0x7f060037
			public const int textViewElapsed = 2131099703;
			
			// aapt resource value: 0x7f060038
			public const int textViewElapsedValue = 2131099704;
			
			// aapt resource value: 0x7f06000b
			public const int textViewError = 2131099659;
			
			// aapt resource value: 0x7f0600bd
			public const int textViewInner = 2131099837;
			
			// aapt resource value: 0x7f060022
			public const int textViewJobNo = 2131099682;
			
			// aapt resource value: 0x7f060023
			public const int textViewJobNoValue = 2131099683;
			
			// aapt resource value: 0x7f060028
			public const int textViewLineNo = 2131099688;
			
			// aapt resource value: 0x7f060029
			public const int textViewLineNoValue = 2131099689;
			
			// aapt resource value: 0x7f0600e8
			public const int textViewMASVideoWS = 2131099880;
			
			// aapt resource value: 0x7f060063
			public const int textViewMTU = 2131099747;
			
			// aapt resource value: 0x7f0600c7
			public const int textViewMappingRequired = 2131099847;
			
			// aapt resource value: 0x7f06007f
			public const int textViewMax = 2131099775;
			
			// aapt resource value: 0x7f060061
			public const int textViewMediaCaptured = 2131099745;
			
			// aapt resource value: 0x7f060062
			public const int textViewMediaUploaded = 2131099746;
			
			// aapt resource value: 0x7f060081
			public const int textViewMin = 2131099777;
			
			// aapt resource value: 0x7f060096
			public const int textViewNS = 2131099798;
			
			// aapt resource value: 0x7f060098
			public const int textViewNSInner = 2131099800;
			
			// aapt resource value: 0x7f060097
			public const int textViewNSOuter = 2131099799;
			
			// aapt resource value: 0x7f06004e
			public const int textViewNoteLabel = 2131099726;
			
			// aapt resource value: 0x7f06009b
			public const int textViewOS = 2131099803;

			// aapt resource value: 0x7f06009d
			public const int textViewOSInner = 2131099805;
			
			// aapt resource value: 0x7f06009c
			public const int textViewOSOuter = 2131099804;
			
			// aapt resource value: 0x7f0600be
			public const int textViewOuter = 2131099838;
			
			// aapt resource value: 0x7f0600b8
			public const int textViewPressure = 2131099832;
			
			// aapt resource value: 0x7f0600df
			public const int textViewPreviousSection = 2131099871;
			
			// aapt resource value: 0x7f0600e1
			public const int textViewPreviousSubSection = 2131099873;
			
			// aapt resource value: 0x7f060025
			public const int textViewRegNo = 2131099685;
			
			// aapt resource value: 0x7f060026
			public const int textViewRegNoValue = 2131099686;
			
			// aapt resource value: 0x7f06003a
			public const int textViewRemaining = 2131099706;
			
			// aapt resource value: 0x7f06003b
			public const int textViewRemainingValue = 2131099707;
			
			// aapt resource value: 0x7f060057
			public const int textViewSaleType = 2131099735;
			
			// aapt resource value: 0x7f060047
			public const int textViewSoldHoursLabel = 2131099719;
			
			// aapt resource value: 0x7f060031
			public const int textViewStarted = 2131099697;
			
			// aapt resource value: 0x7f060032
			public const int textViewStartedValue = 2131099698;

			// aapt resource value: 0x7f06002e
			public const int textViewStatus = 2131099694;
			
			// aapt resource value: 0x7f06002f
			public const int textViewStatusValue = 2131099695;
			
			// aapt resource value: 0x7f06007c
			public const int textViewSubSection = 2131099772;
			
			// aapt resource value: 0x7f060056
			public const int textViewTotalTargetTime = 2131099734;
			
			// aapt resource value: 0x7f06003e
			public const int textViewVHCStatus = 2131099710;
			
			// aapt resource value: 0x7f060053
			public const int textViewVehDesc = 2131099731;
			
			// aapt resource value: 0x7f0600cc
			public const int textViewVersion = 2131099852;
			
			// aapt resource value: 0x7f0600e4
			public const int toggleButton1 = 2131099876;
			
			// aapt resource value: 0x7f0600e6
			public const int toggleButtonCamera = 2131099878;
			
			// aapt resource value: 0x7f0600f4
			public const int videoView1 = 2131099892;
			
			// aapt resource value: 0x7f0600ef
			public const int video_preview = 2131099887;
			
			// aapt resource value: 0x7f0600f5
			public const int webView1 = 2131099893;
			
			// aapt resource value: 0x7f060068
			public const int wifi_image = 2131099752;
			
			// aapt resource value: 0x7f0600f6
			public const int ProgressBarId = 2131099894;
			
			// aapt resource value: 0x7f0600f7
			public const int ScrollView = 2131099895;
			
			// aapt resource value: 0x7f0600f8
			public const int ScrollView2 = 2131099896;
			
			// aapt resource value: 0x7f0600f9
			public const int TyreDepthInnerLabel = 2131099897;
			
			// aapt resource value: 0x7f0600fa
			public const int TyreDepthOuterLabel = 2131099898;
			
			// aapt resource value: 0x7f0600fb
			public const int addRow = 2131099899;
			
			// aapt resource value: 0x7f0600fc
			public const int autoInner = 2131099900;
			
			// aapt resource value: 0x7f0600fd
			public const int autoMiddle = 2131099901;
			
			// aapt resource value: 0x7f0600fe
			public const int autoOuter = 2131099902;
			
			// aapt resource value: 0x7f0600ff
			public const int btnActClockingMainMenuGetList = 2131099903;
			
			// aapt resource value: 0x7f060100
			public const int btnActInspectionHeaderAddSingleVideo = 2131099904;
			
			// aapt resource value: 0x7f060101
			public const int btnActVideoPreviewPlay = 2131099905;
			
			// aapt resource value: 0x7f060102
			public const int btnActVideoPreviewUpload = 2131099906;
			
			// aapt resource value: 0x7f060103
			public const int btnActivity1 = 2131099907;
			
			// aapt resource value: 0x7f060104
			public const int btnClockOn = 2131099908;
			
			// aapt resource value: 0x7f060105
			public const int btnClocking = 2131099909;
			
			// aapt resource value: 0x7f060106
			public const int btnContinue = 2131099910;
			
			// aapt resource value: 0x7f060107
			public const int btnDamage = 2131099911;
			
			// aapt resource value: 0x7f060108
			public const int btnDelete = 2131099912;
			
			// aapt resource value: 0x7f060109
			public const int btnEndDate = 2131099913;
			
			// aapt resource value: 0x7f06010a
			public const int btnExit = 2131099914;
			
			// aapt resource value: 0x7f06010b
			public const int btnHistory = 2131099915;
			
			// aapt resource value: 0x7f06010c
			public const int btnLastWeek = 2131099916;
			
			// aapt resource value: 0x7f06010d
			public const int btnLogin = 2131099917;
			
			// aapt resource value: 0x7f06010e
			public const int btnMapSave = 2131099918;
			
			// aapt resource value: 0x7f06010f
			public const int btnPhoto = 2131099919;
			
			// aapt resource value: 0x7f060110
			public const int btnRefresh = 2131099920;
			
			// aapt resource value: 0x7f060111
			public const int btnSave = 2131099921;
			
			// aapt resource value: 0x7f060112
			public const int btnSaveInspection = 2131099922;
			
			// aapt resource value: 0x7f060113
			public const int btnSearch = 2131099923;
			
			// aapt resource value: 0x7f060114
			public const int btnSectionEdit = 2131099924;
			
			// aapt resource value: 0x7f060115
			public const int btnShowItems = 2131099925;
			
			// aapt resource value: 0x7f060116
			public const int btnStartDate = 2131099926;
			
			// aapt resource value: 0x7f060117
			public const int btnStartInspection = 2131099927;
			
			// aapt resource value: 0x7f060118
			public const int btnStartWork = 2131099928;
			
			// aapt resource value: 0x7f060119
			public const int btnSwitchLine = 2131099929;
			
			// aapt resource value: 0x7f06011a
			public const int btnThisWeek = 2131099930;
			
			// aapt resource value: 0x7f06011b
			public const int btnToday = 2131099931;
			
			// aapt resource value: 0x7f06011c
			public const int btnUpdateNonProd = 2131099932;
			
			// aapt resource value: 0x7f06011d
			public const int btnVHC = 2131099933;
			
			// aapt resource value: 0x7f06011e
			public const int btnVideo = 2131099934;
			
			// aapt resource value: 0x7f06011f
			public const int btnWorkFound = 2131099935;
			
			// aapt resource value: 0x7f060120
			public const int buttonSettings = 2131099936;
			
			// aapt resource value: 0x7f060121
			public const int button_Settings = 2131099937;
			
			// aapt resource value: 0x7f060122
			public const int checkBoxBPbs = 2131099938;
			
			// aapt resource value: 0x7f060123
			public const int chkEMarker = 2131099939;
			
			// aapt resource value: 0x7f060124
			public const int chkNailKit = 2131099940;
			
			// aapt resource value: 0x7f060125
			public const int chkRunFlat = 2131099941;
			
			// aapt resource value: 0x7f060126
			public const int chkSmartRepair = 2131099942;
			
			// aapt resource value: 0x7f060127
			public const int chkTPMS = 2131099943;
			
			// aapt resource value: 0x7f060128
			public const int chkVideoStatus = 2131099944;
			
			// aapt resource value: 0x7f060129
			public const int diagProgressBar = 2131099945;
			
			// aapt resource value: 0x7f06012a
			public const int dtpDate = 2131099946;
			
			// aapt resource value: 0x7f06012b
			public const int dtpExpiryDate = 2131099947;
			
			// aapt resource value: 0x7f06012c
			public const int editBooking = 2131099948;
			
			// aapt resource value: 0x7f06012d
			public const int editDetails = 2131099949;
			
			// aapt resource value: 0x7f06012e
			public const int editDotCode = 2131099950;
			
			// aapt resource value: 0x7f06012f
			public const int editRegNo = 2131099951;
			
			// aapt resource value: 0x7f060130
			public const int editSoldHours = 2131099952;
			
			// aapt resource value: 0x7f060131
			public const int editTargetTime = 2131099953;
			
			// aapt resource value: 0x7f060132
			public const int editTechNotes = 2131099954;
			
			// aapt resource value: 0x7f060133
			public const int editTxtMileage = 2131099955;
			
			// aapt resource value: 0x7f060134
			public const int edit_txtPass = 2131099956;
			
			// aapt resource value: 0x7f060135
			public const int edit_txtUser = 2131099957;
			
			// aapt resource value: 0x7f060136
			public const int imageButton2 = 2131099958;
			
			// aapt resource value: 0x7f060137
			public const int imageDealerGroup = 2131099959;
			
			// aapt resource value: 0x7f060138
			public const int imageInternet = 2131099960;
			
			// aapt resource value: 0x7f060139
			public const int imageIsConnected = 2131099961;
			
			// aapt resource value: 0x7f06013a
			public const int imageRTCServer = 2131099962;
			
			// aapt resource value: 0x7f06013b
			public const int imageView2 = 2131099963;
			
			// aapt resource value: 0x7f06013c
			public const int imageViewPaint = 2131099964;
			
			// aapt resource value: 0x7f06013d
			public const int imageViewPreview = 2131099965;
			
			// aapt resource value: 0x7f06013e
			public const int imageWifi = 2131099966;
			
			// aapt resource value: 0x7f06013f
			public const int imgBRAG = 2131099967;
			
			// aapt resource value: 0x7f060140
			public const int imgBtn1 = 2131099968;
			
			// aapt resource value: 0x7f060141
			public const int itemid = 2131099969;
			
			// aapt resource value: 0x7f060142
			public const int layFollowUp = 2131099970;
			
			// aapt resource value: 0x7f060143
			public const int layMinMax = 2131099971;
			
			// aapt resource value: 0x7f060144
			public const int layStandardSpinners = 2131099972;
			
			// aapt resource value: 0x7f060145
			public const int layoutDotCode = 2131099973;
			
			// aapt resource value: 0x7f060146
			public const int layoutExpiryDate = 2131099974;
			
			// aapt resource value: 0x7f060147
			public const int layoutHiddenMultiOptionSpinners = 2131099975;
			
			// aapt resource value: 0x7f060148
			public const int layoutPressure = 2131099976;
			
			// aapt resource value: 0x7f060149
			public const int layoutSaleType = 2131099977;
			
			// aapt resource value: 0x7f06014a
			public const int layoutSoldHours = 2131099978;
			
			// aapt resource value: 0x7f06014b
			public const int layoutTechNotes = 2131099979;
			
			// aapt resource value: 0x7f06014c
			public const int layoutVisibleMultiOptionSpinners = 2131099980;
			
			// aapt resource value: 0x7f06014d
			public const int lblMappSectionId = 2131099981;
			
			// aapt resource value: 0x7f06014e
			public const int lblMappSubSectionId = 2131099982;
			
			// aapt resource value: 0x7f06014f
			public const int linLayoutClockingDetails = 2131099983;
			
			// aapt resource value: 0x7f060150
			public const int previousItemid = 2131099984;
			
			// aapt resource value: 0x7f060151
			public const int progressBar = 2131099985;
			
			// aapt resource value: 0x7f060152
			public const int progressBarHourGlass = 2131099986;
			
			// aapt resource value: 0x7f060153
			public const int radAmber = 2131099987;
			
			// aapt resource value: 0x7f060154
			public const int radBooking = 2131099988;
			
			// aapt resource value: 0x7f060155
			public const int radDate = 2131099989;
			
			// aapt resource value: 0x7f060156
			public const int radDay = 2131099990;
			
			// aapt resource value: 0x7f060157
			public const int radGreen = 2131099991;
			
			// aapt resource value: 0x7f060158
			public const int radMonth = 2131099992;
			
			// aapt resource value: 0x7f060159
			public const int radRed = 2131099993;
			
			// aapt resource value: 0x7f06015a
			public const int radRegNo = 2131099994;
			
			// aapt resource value: 0x7f06015b
			public const int radWeek = 2131099995;
			
			// aapt resource value: 0x7f06015c
			public const int scrollView = 2131099996;
			
			// aapt resource value: 0x7f06015d
			public const int spinInner = 2131099997;
			
			// aapt resource value: 0x7f06015e
			public const int spinLoadIndex = 2131099998;
			
			// aapt resource value: 0x7f06015f
			public const int spinMappSection = 2131099999;
			
			// aapt resource value: 0x7f060160
			public const int spinMappSubSection = 2131100000;
			
			// aapt resource value: 0x7f060161
			public const int spinMax = 2131100001;
			
			// aapt resource value: 0x7f060162
			public const int spinMiddle = 2131100002;
			
			// aapt resource value: 0x7f060163
			public const int spinMin = 2131100003;
			
			// aapt resource value: 0x7f060164
			public const int spinNSInner = 2131100004;
			
			// aapt resource value: 0x7f060165
			public const int spinNSOuter = 2131100005;
			
			// aapt resource value: 0x7f060166
			public const int spinOSInner = 2131100006;
			
			// aapt resource value: 0x7f060167
			public const int spinOSOuter = 2131100007;
			
			// aapt resource value: 0x7f060168
			public const int spinOutcome = 2131100008;
			
			// aapt resource value: 0x7f060169
			public const int spinOuter = 2131100009;
			
			// aapt resource value: 0x7f06016a
			public const int spinSpeedRating = 2131100010;
			
			// aapt resource value: 0x7f06016b
			public const int spinTyreDiameter = 2131100011;
			
			// aapt resource value: 0x7f06016c
			public const int spinTyreManufacturer = 2131100012;
			
			// aapt resource value: 0x7f06016d
			public const int spinTyrePressure = 2131100013;
			
			// aapt resource value: 0x7f06016e
			public const int spinTyreRatio = 2131100014;
			
			// aapt resource value: 0x7f06016f
			public const int spinTyreType = 2131100015;
			
			// aapt resource value: 0x7f060170
			public const int spinTyreWidth = 2131100016;
			
			// aapt resource value: 0x7f060171
			public const int spinnerCheckTypes = 2131100017;
			
			// aapt resource value: 0x7f060172
			public const int spinnerNonProdType = 2131100018;
			
			// aapt resource value: 0x7f060173
			public const int spinnerTech = 2131100019;
			
			// aapt resource value: 0x7f060174
			public const int sv = 2131100020;
			
			// aapt resource value: 0x7f060175
			public const int svTyres = 2131100021;
			
			// aapt resource value: 0x7f060176
			public const int tableLayoutEmployeeDailyClockingLog = 2131100022;
			
			// aapt resource value: 0x7f060177
			public const int tag_DecAllowed = 2131100023;
			
			// aapt resource value: 0x7f060178
			public const int tag_PrepInspComp = 2131100024;
			
			// aapt resource value: 0x7f060179
			public const int tag_PrimaryKey = 2131100025;
			
			// aapt resource value: 0x7f06017a
			public const int tag_SectionId = 2131100026;
			
			// aapt resource value: 0x7f06017b
			public const int tag_SubSectionId = 2131100027;
			
			// aapt resource value: 0x7f06017c
			public const int textMTUPart = 2131100028;
			
			// aapt resource value: 0x7f06017d
			public const int textMediaCapturedPart = 2131100029;
			
			// aapt resource value: 0x7f06017e
			public const int textMediaUploadedPart = 2131100030;
			
			// aapt resource value: 0x7f06017f
			public const int textViewBookingNo = 2131100031;
			
			// aapt resource value: 0x7f060180
			public const int textViewCurrentBooking = 2131100032;
			
			// aapt resource value: 0x7f060181
			public const int textViewCustomer = 2131100033;
			
			// aapt resource value: 0x7f060182
			public const int textViewCustomerName = 2131100034;
			
			// aapt resource value: 0x7f060183
			public const int textViewInspectionStatus = 2131100035;
			
			// aapt resource value: 0x7f060184
			public const int textViewJDNo = 2131100036;
			
			// aapt resource value: 0x7f060185
			public const int textViewJobNote = 2131100037;
			
			// aapt resource value: 0x7f060186
			public const int textViewRegistration = 2131100038;
			
			// aapt resource value: 0x7f060187
			public const int textViewTheLine = 2131100039;
			
			// aapt resource value: 0x7f060188
			public const int textViewTimeAllocated = 2131100040;
			
			// aapt resource value: 0x7f060189
			public const int textViewTimeClockOn = 2131100041;
			
			// aapt resource value: 0x7f06018a
			public const int textViewTotalHours = 2131100042;
			
			// aapt resource value: 0x7f06018b
			public const int textViewVehicle = 2131100043;
			
			// aapt resource value: 0x7f06018c
			public const int textViewVehicleDescription = 2131100044;
			
			// aapt resource value: 0x7f06018d
			public const int tvDetails = 2131100045;
			
			// aapt resource value: 0x7f06018e
			public const int tvError = 2131100046;
			
			// aapt resource value: 0x7f06018f
			public const int tvMappingRequired = 2131100047;
			
			// aapt resource value: 0x7f060190
			public const int tvSectionOriginal_id = 2131100048;
			
			// aapt resource value: 0x7f060191
			public const int tvSection_id = 2131100049;
			
			// aapt resource value: 0x7f060192
			public const int tvSubSectionOriginal_id = 2131100050;
			
			// aapt resource value: 0x7f060193
			public const int tvSubSection_id = 2131100051;
			
			// aapt resource value: 0x7f060194
			public const int tvTyrePressure = 2131100052;
			
			// aapt resource value: 0x7f060195
			public const int txtCurrentRemain = 2131100053;
			
			// aapt resource value: 0x7f060196
			public const int txtElapsed = 2131100054;
			
			// aapt resource value: 0x7f060197
			public const int txtFollDate = 2131100055;
			
			// aapt resource value: 0x7f060198
			public const int txtFollNum = 2131100056;
			
			// aapt resource value: 0x7f060199
			public const int txtSubSectionName = 2131100057;
			
			// aapt resource value: 0x7f06019a
			public const int txtVer = 2131100058;
			
			// aapt resource value: 0x7f06019b
			public const int videoViewActVideoPreview = 2131100059;
			
			// aapt resource value: 0x7f06019c
			public const int webView = 2131100060;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f030000
			public const int CameraLay = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int ClockingHistory = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int ClockingHistoryItem = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int ClockingMainMenu = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int ClockingOffJob = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int ClockingOnJob = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int CustomView = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int CustomViewItem = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int Diag = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int ImagePreview = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int InspectionDamage = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int InspectionDetails = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int InspectionHeader = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int InspectionItem = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int InspectionItemGeneral = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int InspectionItemPads = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int InspectionItemTyres = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int InspectionLinkedItems = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int InspectionTypeSelect = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int Login = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int Main = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int MainMenu = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int SearchBookings = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int SectionMapping = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int Sections = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int Settings = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int SubSection = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int UpdateFound = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int VHCItem = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int videoControl = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public const int VideoHeader = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public const int VideoLay = 2130903071;
			
			// aapt resource value: 0x7f030020
			public const int VideoMainMenu = 2130903072;
			
			// aapt resource value: 0x7f030021
			public const int VideoPreview = 2130903073;
			
			// aapt resource value: 0x7f030022
			public const int WebInspection = 2130903074;
			
			// aapt resource value: 0x7f030023
			public const int ActInspectionHeader = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int ActivityLayout = 2130903076;
			
			// aapt resource value: 0x7f030025
			public const int ClockingMenu = 2130903077;
			
			// aapt resource value: 0x7f030026
			public const int History = 2130903078;
			
			// aapt resource value: 0x7f030027
			public const int Layout_InspectionLinkedItems = 2130903079;
			
			// aapt resource value: 0x7f030028
			public const int Layout_InspectionLinkedItems_SectionMapping = 2130903080;
			
			// aapt resource value: 0x7f030029
			public const int Layout_InspectionListItem = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public const int Layout_InspectionTypeSelection = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public const int Layout_Main = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public const int Video = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public const int actMainMenu = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public const int actSearchBookings = 2130903086;
			
			// aapt resource value: 0x7f03002f
			public const int actUpdateFound = 2130903087;
			
			// aapt resource value: 0x7f030030
			public const int actVideoHeader = 2130903088;
			
			// aapt resource value: 0x7f030031
			public const int actVideoMainMenu = 2130903089;
			
			// aapt resource value: 0x7f030032
			public const int actVideoPreview = 2130903090;
			
			// aapt resource value: 0x7f030033
			public const int diagnostic = 2130903091;
			
			// aapt resource value: 0x7f030034
			public const int inspection_LRIO = 2130903092;
			
			// aapt resource value: 0x7f030035
			public const int inspection_all = 2130903093;
			
			// aapt resource value: 0x7f030036
			public const int inspection_item = 2130903094;
			
			// aapt resource value: 0x7f030037
			public const int inspection_tyre = 2130903095;
			
			// aapt resource value: 0x7f030038
			public const int layout_mainInspection = 2130903096;
			
			// aapt resource value: 0x7f030039
			public const int layout_workfound = 2130903097;
			
			// aapt resource value: 0x7f03003a
			public const int layout_workfoundsubsection = 2130903098;
			
			// aapt resource value: 0x7f03003b
			public const int layout_workfoundsubsectionrow = 2130903099;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f040001
			public const int ApplicationName = 2130968577;
			
			// aapt resource value: 0x7f040003
			public const int CaptureImage = 2130968579;
			
			// aapt resource value: 0x7f040002
			public const int CaptureVideo = 2130968578;
			
			// aapt resource value: 0x7f040008
			public const int DealerGroupSetup = 2130968584;
			
			// aapt resource value: 0x7f040007
			public const int Diagnosis = 2130968583;
			
			// aapt resource value: 0x7f040000
			public const int Hello = 2130968576;
			
			// aapt resource value: 0x7f04000a
			public const int WebInspection = 2130968586;
			
			// aapt resource value: 0x7f040063
			public const int aNewVersion = 2130968675;
			
			// aapt resource value: 0x7f04001e
			public const int addSingleVideo = 2130968606;
			
			// aapt resource value: 0x7f040023
			public const int allowed = 2130968611;
			
			// aapt resource value: 0x7f040083
			public const int amber = 2130968707;
			
			// aapt resource value: 0x7f040067
			public const int autoCollapseSections = 2130968679;
			
			// aapt resource value: 0x7f040051
			public const int awaitingAuthorisation = 2130968657;
			
			// aapt resource value: 0x7f040054
			public const int awaitingClosure = 2130968660;
			
			// aapt resource value: 0x7f04004e
			public const int awaitingInspection = 2130968654;
			
			// aapt resource value: 0x7f040050
			public const int awaitingLabourIdentification = 2130968656;
			
			// aapt resource value: 0x7f04004f
			public const int awaitingPartsIdentification = 2130968655;
			
			// aapt resource value: 0x7f040052
			public const int awaitingPartsPicking = 2130968658;
			
			// aapt resource value: 0x7f040053
			public const int awaitingPrinting = 2130968659;
			
			// aapt resource value: 0x7f04001a
			public const int booking = 2130968602;
			
			// aapt resource value: 0x7f040034
			public const int bookingDetails = 2130968628;
			
			// aapt resource value: 0x7f040005
			public const int cAPTURE = 2130968581;
			
			// aapt resource value: 0x7f04006a
			public const int clearImage = 2130968682;
			
			// aapt resource value: 0x7f04003b
			public const int clockOff = 2130968635;
			
			// aapt resource value: 0x7f04002c
			public const int clockOffJob = 2130968620;
			
			// aapt resource value: 0x7f04003a
			public const int clockOn = 2130968634;
			
			// aapt resource value: 0x7f04002b
			public const int clockOnJob = 2130968619;
			
			// aapt resource value: 0x7f040056
			public const int clocking = 2130968662;
			
			// aapt resource value: 0x7f04002f
			public const int clockingHistory = 2130968623;
			
			// aapt resource value: 0x7f040077
			public const int commercial2 = 2130968695;
			
			// aapt resource value: 0x7f04005d
			public const int completeInspection = 2130968669;
			
			// aapt resource value: 0x7f0400b1
			public const int continueText = 2130968753;
			
			// aapt resource value: 0x7f040019
			public const int custName = 2130968601;
			
			// aapt resource value: 0x7f040020
			public const int customer = 2130968608;
			
			// aapt resource value: 0x7f04005c
			public const int damage = 2130968668;
			
			// aapt resource value: 0x7f040065
			public const int damageType = 2130968677;
			
			// aapt resource value: 0x7f040032
			public const int date = 2130968626;
			
			// aapt resource value: 0x7f040087
			public const int days2 = 2130968711;
			
			// aapt resource value: 0x7f04000f
			public const int dealerGroupName = 2130968591;
			
			// aapt resource value: 0x7f0400a4
			public const int defaultEnterDetails = 2130968740;
			
			// aapt resource value: 0x7f0400a5
			public const int defaultOther = 2130968741;
			
			// aapt resource value: 0x7f0400bb
			public const int delete = 2130968763;
			
			// aapt resource value: 0x7f0400bc
			public const int deleteLinkedItemWarning = 2130968764;
			
			// aapt resource value: 0x7f0400bd
			public const int deleteMandatoryItemWarning = 2130968765;
			
			// aapt resource value: 0x7f040026
			public const int descrition = 2130968614;
			
			// aapt resource value: 0x7f04007a
			public const int diameter = 2130968698;
			
			// aapt resource value: 0x7f040072
			public const int dotCodeDate = 2130968690;
			
			// aapt resource value: 0x7f040022
			public const int elapsed = 2130968610;
			
			// aapt resource value: 0x7f0400b6
			public const int endDate = 2130968758;
			
			// aapt resource value: 0x7f04009c
			public const int enterCanisterExpiryDate = 2130968732;
			
			// aapt resource value: 0x7f04009f
			public const int enterDetailsOfWork = 2130968735;
			
			// aapt resource value: 0x7f0400a3
			public const int enterFollDateInFuture = 2130968739;
			
			// aapt resource value: 0x7f0400a2
			public const int enterFollNum = 2130968738;
			
			// aapt resource value: 0x7f04005a
			public const int enterMileage = 2130968666;
			
			// aapt resource value: 0x7f040037
			public const int enterTargetTime = 2130968631;
			
			// aapt resource value: 0x7f04009a
			public const int enterTyreDotCodeDate = 2130968730;
			
			// aapt resource value: 0x7f040066
			public const int errorDatabase = 2130968678;
			
			// aapt resource value: 0x7f0400a8
			public const int errorMissingLinkedItems = 2130968744;
			
			// aapt resource value: 0x7f0400a7
			public const int errorMissingMandatoryItems = 2130968743;
			
			// aapt resource value: 0x7f0400cc
			public const int errorMissingTyreDetails = 2130968780;
			
			// aapt resource value: 0x7f0400c0
			public const int errorVehicleDamageMissing = 2130968768;
			
			// aapt resource value: 0x7f040055
			public const int exit = 2130968661;
			
			// aapt resource value: 0x7f04006e
			public const int expires = 2130968686;
			
			// aapt resource value: 0x7f040076
			public const int extraLoad = 2130968694;
			
			// aapt resource value: 0x7f04002e
			public const int finishWork = 2130968622;
			
			// aapt resource value: 0x7f040091
			public const int followUpDate = 2130968721;
			
			// aapt resource value: 0x7f040081
			public const int followUpNo = 2130968705;
			
			// aapt resource value: 0x7f040082
			public const int green = 2130968706;
			
			// aapt resource value: 0x7f04006c
			public const int hide = 2130968684;
			
			// aapt resource value: 0x7f04007f
			public const int inner = 2130968703;
			
			// aapt resource value: 0x7f04004d
			public const int inspectionClosed = 2130968653;
			
			// aapt resource value: 0x7f04005f
			public const int inspectionFinishedQuestion = 2130968671;
			
			// aapt resource value: 0x7f04001d
			public const int inspectionItems = 2130968605;

			// aapt resource value: 0x7f040009
			public const int internetConnectionToVideoStorage = 2130968585;
			
			// aapt resource value: 0x7f040029
			public const int job = 2130968617;
			
			// aapt resource value: 0x7f040038
			public const int labourDetails = 2130968632;
			
			// aapt resource value: 0x7f0400b8
			public const int lastWeek = 2130968760;
			
			// aapt resource value: 0x7f040027
			public const int lineNo = 2130968615;
			
			// aapt resource value: 0x7f040079
			public const int loadIndex = 2130968697;
			
			// aapt resource value: 0x7f040010
			public const int login = 2130968592;
			
			// aapt resource value: 0x7f040011
			public const int logout = 2130968593;
			
			// aapt resource value: 0x7f0400c1
			public const int mASVideoWS = 2130968769;
			
			// aapt resource value: 0x7f04006d
			public const int manufacturer = 2130968685;
			
			// aapt resource value: 0x7f0400c6
			public const int max = 2130968774;
			
			// aapt resource value: 0x7f0400c3
			public const int maxFromNew = 2130968771;
			
			// aapt resource value: 0x7f04004b
			public const int maxTargetTimeExceeded = 2130968651;
			
			// aapt resource value: 0x7f040047
			public const int maxVideoError = 2130968647;
			
			// aapt resource value: 0x7f0400c9
			public const int mediaCaptured = 2130968777;
			
			// aapt resource value: 0x7f0400c8
			public const int mediaUploaded = 2130968776;
			
			// aapt resource value: 0x7f04007e
			public const int middle = 2130968702;
			
			// aapt resource value: 0x7f0400c7
			public const int min = 2130968775;
			
			// aapt resource value: 0x7f0400c2
			public const int minimum = 2130968770;
			
			// aapt resource value: 0x7f040085
			public const int months = 2130968709;
			
			// aapt resource value: 0x7f0400c4
			public const int nearSide = 2130968772;
			
			// aapt resource value: 0x7f040061
			public const int no = 2130968673;
			
			// aapt resource value: 0x7f040043
			public const int noEmployeeRecordMappedForThisAgentDealer = 2130968643;
			
			// aapt resource value: 0x7f0400a9
			public const int noPartsRequired = 2130968745;
			
			// aapt resource value: 0x7f040092
			public const int notInspectedDescription = 2130968722;
			
			// aapt resource value: 0x7f040064
			public const int notInspectedReason = 2130968676;
			
			// aapt resource value: 0x7f04003c
			public const int notes = 2130968636;
			
			// aapt resource value: 0x7f04008f
			public const int nsInner = 2130968719;
			
			// aapt resource value: 0x7f040090
			public const int nsOuter = 2130968720;
			
			// aapt resource value: 0x7f0400ca
			public const int numberTooLong = 2130968778;
			
			// aapt resource value: 0x7f0400b4
			public const int off = 2130968756;
			
			// aapt resource value: 0x7f0400c5
			public const int offSide = 2130968773;
			
			// aapt resource value: 0x7f0400a6
			public const int ok = 2130968742;
			
			// aapt resource value: 0x7f0400b5
			public const int on = 2130968757;
			
			// aapt resource value: 0x7f040068
			public const int onlyCollapseCurrentSection = 2130968680;
			
			// aapt resource value: 0x7f04008d
			public const int osInner = 2130968717;
			
			// aapt resource value: 0x7f04008e
			public const int osOuter = 2130968718;
			
			// aapt resource value: 0x7f04007d
			public const int outer = 2130968701;
			
			// aapt resource value: 0x7f0400b0
			public const int outstandingItemsFromPreviousInspection = 2130968752;
			
			// aapt resource value: 0x7f0400b3
			public const int paid = 2130968755;
			
			// aapt resource value: 0x7f040012
			public const int password = 2130968594;
			
			// aapt resource value: 0x7f0400bf
			public const int playVideo = 2130968767;
			
			// aapt resource value: 0x7f040044
			public const int pleaseEnterBookingNumber = 2130968644;
			
			// aapt resource value: 0x7f040045
			public const int pleaseEnterRegistrationNumber = 2130968645;
			
			// aapt resource value: 0x7f04003f
			public const int pleaseEnterTargetTime = 2130968639;
			
			// aapt resource value: 0x7f040042
			public const int pleaseEnterUserIdAndPassword = 2130968642;
			
			// aapt resource value: 0x7f04003e
			public const int pleaseSelectAStatus = 2130968638;
			
			// aapt resource value: 0x7f04004a
			public const int pleaseSelectNonProductiveType = 2130968650;
			
			// aapt resource value: 0x7f040040
			public const int pleaseSelectSaleType = 2130968640;
			
			// aapt resource value: 0x7f040041
			public const int pleaseSelectWorkType = 2130968641;
			
			// aapt resource value: 0x7f040071
			public const int pressure = 2130968689;
			
			// aapt resource value: 0x7f04000d
			public const int rTCWebServerIPAddress = 2130968589;
			
			// aapt resource value: 0x7f04007b
			public const int ratio = 2130968699;
			
			// aapt resource value: 0x7f040084
			public const int red = 2130968708;
			
			// aapt resource value: 0x7f040016
			public const int refresh = 2130968598;
			
			// aapt resource value: 0x7f04001c
			public const int regNo = 2130968604;
			
			// aapt resource value: 0x7f040028
			public const int regNo2 = 2130968616;
			
			// aapt resource value: 0x7f040021
			public const int remaining = 2130968609;
			
			// aapt resource value: 0x7f04000c
			public const int rtcwebserver = 2130968588;
			
			// aapt resource value: 0x7f040075
			public const int runFlat = 2130968693;
			
			// aapt resource value: 0x7f040006
			public const int sNAPSHOT = 2130968582;
			
			// aapt resource value: 0x7f040035
			public const int saleType = 2130968629;
			
			// aapt resource value: 0x7f04000b
			public const int save = 2130968587;
			
			// aapt resource value: 0x7f04005e
			public const int saveInspection = 2130968670;
			
			// aapt resource value: 0x7f040033
			public const int search = 2130968627;
			
			// aapt resource value: 0x7f0400af
			public const int sectionText = 2130968751;
			
			// aapt resource value: 0x7f04009e
			public const int selectCurrentCondition = 2130968734;
			
			// aapt resource value: 0x7f040017
			public const int selectDealer = 2130968599;
			
			// aapt resource value: 0x7f0400a1
			public const int selectFollType = 2130968737;
			
			// aapt resource value: 0x7f040049
			public const int selectFromList = 2130968649;
			
			// aapt resource value: 0x7f040018
			public const int selectInspection = 2130968600;
			
			// aapt resource value: 0x7f040058
			public const int selectInspectionType = 2130968664;
			
			// aapt resource value: 0x7f04005b
			public const int selectJobType = 2130968667;
			
			// aapt resource value: 0x7f04009d
			public const int selectMeasurementReadings = 2130968733;
			
			// aapt resource value: 0x7f0400a0
			public const int selectRAG = 2130968736;
			
			// aapt resource value: 0x7f0400ad
			public const int selectRelevantSectionAndSubSection = 2130968749;
			
			// aapt resource value: 0x7f04003d
			public const int selectStatus = 2130968637;
			
			// aapt resource value: 0x7f040015
			public const int selectTechnician = 2130968597;
			
			// aapt resource value: 0x7f040097
			public const int selectTyreDiameter = 2130968727;
			
			// aapt resource value: 0x7f040098
			public const int selectTyreLoadIndex = 2130968728;
			
			// aapt resource value: 0x7f040095
			public const int selectTyreMake = 2130968725;
			
			// aapt resource value: 0x7f04009b
			public const int selectTyrePressure = 2130968731;
			
			// aapt resource value: 0x7f040096
			public const int selectTyreRatio = 2130968726;
			
			// aapt resource value: 0x7f040099
			public const int selectTyreSpeedRating = 2130968729;
			
			// aapt resource value: 0x7f040094
			public const int selectTyreWidth = 2130968724;
			
			// aapt resource value: 0x7f04000e
			public const int settings = 2130968590;
			
			// aapt resource value: 0x7f04006b
			public const int show = 2130968683;
			
			// aapt resource value: 0x7f04004c
			public const int soldHours = 2130968652;
			
			// aapt resource value: 0x7f040074
			public const int spaceSaver = 2130968692;
			
			// aapt resource value: 0x7f040078
			public const int speedRating = 2130968696;
			
			// aapt resource value: 0x7f040004
			public const int start = 2130968580;
			
			// aapt resource value: 0x7f0400b7
			public const int startDate = 2130968759;
			
			// aapt resource value: 0x7f040059
			public const int startInspection = 2130968665;
			
			// aapt resource value: 0x7f04002d
			public const int startWork = 2130968621;
			
			// aapt resource value: 0x7f040024
			public const int started = 2130968612;
			
			// aapt resource value: 0x7f040025
			public const int status = 2130968613;
			
			// aapt resource value: 0x7f0400ae
			public const int subSectionText = 2130968750;
			
			// aapt resource value: 0x7f04002a
			public const int switchLine = 2130968618;
			
			// aapt resource value: 0x7f040014
			public const int technician = 2130968596;
			
			// aapt resource value: 0x7f0400be
			public const int testVideo = 2130968766;
			
			// aapt resource value: 0x7f0400b9
			public const int thisWeek = 2130968761;
			
			// aapt resource value: 0x7f0400ba
			public const int today = 2130968762;
			
			// aapt resource value: 0x7f040036
			public const int totalTargetTime = 2130968630;
			
			// aapt resource value: 0x7f040070
			public const int type = 2130968688;
			
			// aapt resource value: 0x7f040088
			public const int tyreType0 = 2130968712;
			
			// aapt resource value: 0x7f040089
			public const int tyreType1 = 2130968713;
			
			// aapt resource value: 0x7f04008a
			public const int tyreType2 = 2130968714;
			
			// aapt resource value: 0x7f04008b
			public const int tyreType3 = 2130968715;
			
			// aapt resource value: 0x7f04008c
			public const int tyreType4 = 2130968716;
			
			// aapt resource value: 0x7f040030
			public const int update = 2130968624;
			
			// aapt resource value: 0x7f040062
			public const int updateError = 2130968674;
			
			// aapt resource value: 0x7f0400aa
			public const int uploadImage = 2130968746;
			
			// aapt resource value: 0x7f0400ac
			public const int uploadVideo = 2130968748;
			
			// aapt resource value: 0x7f0400cb
			public const int useDeviceCameraApp = 2130968779;
			
			// aapt resource value: 0x7f040013
			public const int userId = 2130968595;
			
			// aapt resource value: 0x7f040069
			public const int userOptions = 2130968681;
			
			// aapt resource value: 0x7f040031
			public const int vHC = 2130968625;
			
			// aapt resource value: 0x7f04006f
			public const int value = 2130968687;

			// aapt resource value: 0x7f04001b
			public const int vehDesc = 2130968603;
			
			// aapt resource value: 0x7f04001f
			public const int vehicle = 2130968607;
			
			// aapt resource value: 0x7f040046
			public const int vidStop = 2130968646;
			
			// aapt resource value: 0x7f0400ab
			public const int videoCaptured = 2130968747;
			
			// aapt resource value: 0x7f0400b2
			public const int videoQueueNotEmpty = 2130968754;
			
			// aapt resource value: 0x7f040048
			public const int videoUploadStarted = 2130968648;
			
			// aapt resource value: 0x7f040057
			public const int visualInspection = 2130968663;
			
			// aapt resource value: 0x7f040086
			public const int weeks2 = 2130968710;
			
			// aapt resource value: 0x7f04007c
			public const int width = 2130968700;
			
			// aapt resource value: 0x7f040073
			public const int winter = 2130968691;
			
			// aapt resource value: 0x7f040080
			public const int workFound = 2130968704;
			
			// aapt resource value: 0x7f040093
			public const int workFoundDetails = 2130968723;
			
			// aapt resource value: 0x7f040039
			public const int workType = 2130968633;
			
			// aapt resource value: 0x7f040060
			public const int yes = 2130968672;
			
			// aapt resource value: 0x7f0400cd
			public const int A_minimum_of_two_entries_are_required = 2130968781;
			
			// aapt resource value: 0x7f0400ce
			public const int Awaitingparts = 2130968782;
			
			// aapt resource value: 0x7f0400cf
			public const int ClockOff = 2130968783;
			
			// aapt resource value: 0x7f0400d0
			public const int ClockOffSite = 2130968784;
			
			// aapt resource value: 0x7f0400d1
			public const int ClockOn = 2130968785;
			
			// aapt resource value: 0x7f0400d2
			public const int ClockOnSite = 2130968786;
			
			// aapt resource value: 0x7f0400d3
			public const int Followupnotcompleted = 2130968787;
			
			// aapt resource value: 0x7f0400d4
			public const int GetVehicleDamageImageFailureWithTemplateList = 2130968788;
			
			// aapt resource value: 0x7f0400d5
			public const int Inputnotcompleted = 2130968789;
			
			// aapt resource value: 0x7f0400d6
			public const int Inspectionclosed = 2130968790;
			
			// aapt resource value: 0x7f0400d7
			public const int Inspectionnotclosed = 2130968791;
			
			// aapt resource value: 0x7f0400d8
			public const int Inspectionnotprinted = 2130968792;
			
			// aapt resource value: 0x7f0400d9
			public const int Labournotidentified = 2130968793;
			
			// aapt resource value: 0x7f0400da
			public const int Max = 2130968794;
			
			// aapt resource value: 0x7f0400db
			public const int Min = 2130968795;
			
			// aapt resource value: 0x7f0400dc
			public const int OK_TO_CHECK = 2130968796;
			
			// aapt resource value: 0x7f0400dd
			public const int Partsnotidentified = 2130968797;
			
			// aapt resource value: 0x7f0400de
			public const int Please_Select = 2130968798;
			
			// aapt resource value: 0x7f0400df
			public const int Please_Select_Option = 2130968799;
			
			// aapt resource value: 0x7f0400e0
			public const int autosection_reason = 2130968800;
			
			// aapt resource value: 0x7f0400e1
			public const int btnDOWN = 2130968801;
			
			// aapt resource value: 0x7f0400e2
			public const int btnUP = 2130968802;
			
			// aapt resource value: 0x7f0400e3
			public const int dlg_close = 2130968803;
			
			// aapt resource value: 0x7f0400e4
			public const int dlg_no = 2130968804;
			
			// aapt resource value: 0x7f0400e5
			public const int dlg_yes = 2130968805;
			
			// aapt resource value: 0x7f0400e6
			public const int entryValidationDetails = 2130968806;
			
			// aapt resource value: 0x7f0400e7
			public const int entryValidationFollDate = 2130968807;
			
			// aapt resource value: 0x7f0400e8
			public const int entryValidationFollNum = 2130968808;
			
			// aapt resource value: 0x7f0400e9
			public const int entryValidationFollType = 2130968809;
			
			// aapt resource value: 0x7f0400ea
			public const int entryValidationOutcome = 2130968810;
			
			// aapt resource value: 0x7f0400eb
			public const int entryValidationStatus = 2130968811;
			
			// aapt resource value: 0x7f0400ec
			public const int entryValidationTyreCompressorExpiry = 2130968812;
			
			// aapt resource value: 0x7f0400ed
			public const int entryValidationTyreDiameter = 2130968813;
			
			// aapt resource value: 0x7f0400ee
			public const int entryValidationTyreDotCode = 2130968814;
			
			// aapt resource value: 0x7f0400ef
			public const int entryValidationTyreLoadIndex = 2130968815;
			
			// aapt resource value: 0x7f0400f0
			public const int entryValidationTyreManufacturer = 2130968816;
			
			// aapt resource value: 0x7f0400f1
			public const int entryValidationTyreOutcome = 2130968817;
			
			// aapt resource value: 0x7f0400f2
			public const int entryValidationTyrePressure = 2130968818;
			
			// aapt resource value: 0x7f0400f3
			public const int entryValidationTyreRatio = 2130968819;
			
			// aapt resource value: 0x7f0400f4
			public const int entryValidationTyreSpeedRating = 2130968820;
			
			// aapt resource value: 0x7f0400f5
			public const int entryValidationTyreWidth = 2130968821;
			
			// aapt resource value: 0x7f0400f6
			public const int error_mileage = 2130968822;
			
			// aapt resource value: 0x7f0400f7
			public const int gbl_SelectFromList = 2130968823;
			
			// aapt resource value: 0x7f0400f8
			public const int gbl_SelectInspectionType = 2130968824;
			
			// aapt resource value: 0x7f0400f9
			public const int gbl_invSetups = 2130968825;
			
			// aapt resource value: 0x7f0400fa
			public const int gbl_userDetails = 2130968826;
			
			// aapt resource value: 0x7f0400fb
			public const int inspectionNotDeleted = 2130968827;
			
			// aapt resource value: 0x7f0400fc
			public const int job_type = 2130968828;
			
			// aapt resource value: 0x7f0400fd
			public const int msg_subsections_required = 2130968829;
			
			// aapt resource value: 0x7f0400fe
			public const int msg_tyres_missing_pressures = 2130968830;
			
			// aapt resource value: 0x7f0400ff
			public const int msg_tyres_required = 2130968831;
			
			// aapt resource value: 0x7f040100
			public const int outcome_manual = 2130968832;
			
			// aapt resource value: 0x7f040101
			public const int outcome_weldingwarfare = 2130968833;
			
			// aapt resource value: 0x7f04011d
			public const int searchbook_bookingnotfound = 2130968861;
			
			// aapt resource value: 0x7f040102
			public const int searchbook_enterbooking = 2130968834;
			
			// aapt resource value: 0x7f040103
			public const int searchbook_enterregno = 2130968835;
			
			// aapt resource value: 0x7f040104
			public const int select_item = 2130968836;
			
			// aapt resource value: 0x7f040105
			public const int str_cannotExit = 2130968837;
			
			// aapt resource value: 0x7f040106
			public const int str_login = 2130968838;
			
			// aapt resource value: 0x7f040107
			public const int str_logout = 2130968839;
			
			// aapt resource value: 0x7f040108
			public const int string_maximum_target_hours_exceeded = 2130968840;
			
			// aapt resource value: 0x7f040109
			public const int string_saletype_error = 2130968841;
			
			// aapt resource value: 0x7f04010a
			public const int string_spintext = 2130968842;
			
			// aapt resource value: 0x7f04010b
			public const int string_status_error = 2130968843;
			
			// aapt resource value: 0x7f04010c
			public const int string_target_error = 2130968844;
			
			// aapt resource value: 0x7f04010d
			public const int string_worktype_error = 2130968845;
			
			// aapt resource value: 0x7f04010e
			public const int txtCheckVelriNiaSettings = 2130968846;
			
			// aapt resource value: 0x7f04010f
			public const int txtMaxRecordingLimitReached = 2130968847;
			
			// aapt resource value: 0x7f040110
			public const int txtNo = 2130968848;
			
			// aapt resource value: 0x7f040111
			public const int txtRecord = 2130968849;
			
			// aapt resource value: 0x7f040112
			public const int txtStop = 2130968850;
			
			// aapt resource value: 0x7f040113
			public const int txtYes = 2130968851;
			
			// aapt resource value: 0x7f040114
			public const int tyrePartWorn_Inner = 2130968852;
			
			// aapt resource value: 0x7f040115
			public const int tyrePartWorn_Outer = 2130968853;
			
			// aapt resource value: 0x7f040116
			public const int tyrePressure = 2130968854;
			
			// aapt resource value: 0x7f040117
			public const int tyrePressureSeat = 2130968855;
			
			// aapt resource value: 0x7f040118
			public const int tyreTypeCompressor = 2130968856;
			
			// aapt resource value: 0x7f040119
			public const int tyreTypeLgvMotorHome = 2130968857;
			
			// aapt resource value: 0x7f04011a
			public const int tyreTypeRoad = 2130968858;
			
			// aapt resource value: 0x7f04011b
			public const int tyreTypeTractor = 2130968859;
			
			// aapt resource value: 0x7f04011c
			public const int tyreTypeTruck = 2130968860;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public partial class Style {
			
			// aapt resource value: 0x7f050000
			public const int FsmTheme = 2131034112;
			
			// aapt resource value: 0x7f050001
			public const int FsmTheme2 = 2131034113;
			
			// aapt resource value: 0x7f050005
			public const int SpinnerDropDownItem = 2131034117;
			
			// aapt resource value: 0x7f050004
			public const int SpinnerItem = 2131034116;
			
			// aapt resource value: 0x7f050006
			public const int Theme_Splash = 2131034118;
			
			// aapt resource value: 0x7f050002
			public const int button = 2131034114;
			
			// aapt resource value: 0x7f050003
			public const int spinner = 2131034115;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
	}
}
#pragma warning restore 1591
