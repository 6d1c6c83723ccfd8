/*
 * Builds, once per process, a fixed table that maps mail command keys to setting strings, and
 * holds the send helpers that would consult it. The static constructor fills the table through
 * repeated EncodedStrings.Get calls and then publishes it in dictMailCmd. That happens before any
 * member of EmailSender is first used. All state is static, so every caller in the process shares
 * the table, the mail state value and the lock-style object. The shown send paths return fixed
 * results, so the table is filled but never read here.
 */
using System.Collections.Generic;
using QuariNex.PostgreSql;
using QuariNex.XpoData.Elnenix;
using QuariNex;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System.Net.Mail;
using DevExpress.XtraRichEdit;
using CyteTix;
using DevExpress.Data.Filtering;
using DevExpress.XtraPrinting;
using System.Runtime.Remoting;
using IONET.IOModel;
using Ionic.Zip;

namespace QuariNex
{
    /// <summary>
    /// Every member is static and no instance data exists, so creating an EmailSender gives
    /// nothing. Callers use the class members directly, and the static constructor guarantees the
    /// table is ready before the first member access completes.
    /// </summary>
    public class EmailSender
    {
		/// <summary>
		/// Fixed at six when the type initializes; being static readonly, it can't be reassigned
		/// after the static constructor finishes.
		/// </summary>
		private static readonly int timeoutSeconds = 6;
		/// <summary>
		/// Starts at -1 and is neither readonly nor instance-bound, so it is one value shared by
		/// every caller and every thread in the process; any code that changes it changes it for
		/// all senders at once.
		/// </summary>
		private static short mailState = -1;
		/// <summary>
		/// Assigned only by the static constructor, after every entry is added. A missing key read
		/// through the indexer throws KeyNotFoundException, while TryGetValue returns false. The
		/// dictionary was built with the default comparer, so key matching is ordinal and
		/// case-sensitive, and "ABC" and "abc" are separate keys.
		/// </summary>
		private static readonly Dictionary<string, string> dictMailCmd;

        /// <summary>
        /// The only public member and takes no arguments, so any work it starts must draw on the
        /// class's static state rather than on caller input. As written it returns at once with no
        /// effect.
        /// </summary>
        public static void SendEmails()
        {
		}

				
		/// <summary>
		/// Takes the command key, the recipient and sender addresses, the server, a token and an
		/// XPO collection of stored attachments. As shown, it returns true for every combination of
		/// arguments, including null ones, and reads none of them. A caller that branches on the
		/// result always takes the success path.
		/// </summary>
		private static bool SendEmail( string mailCmd, string emailTo,string emailFrom,string Server, string Token, XPCollection<xpoEmailAttachment> attachmentsToAdd )
		{
			return true;
		}
		/// <summary>
		/// This overload is picked for calls that pass one prepared MailMessage, and the other
		/// overload for the six-argument form. As shown, it returns true without inspecting msg,
		/// even when msg is null.
		/// </summary>
		private static bool SendEmail( MailMessage msg )
		{
			return true;
		}

		/// <summary>
		/// A single object with no data, so only its identity matters. It is created once when the
		/// type initializes. Because the field isn't readonly, any reassignment would give later
		/// callers a different object than earlier ones.
		/// </summary>
		private static object ThreeCharacterCode = new object();

		/// <summary>
		/// Returns null for every tryUrl, including null or empty input, so any caller must handle
		/// a null address before using the result.
		/// </summary>
		private static string SslUrl( string tryUrl )
		{
			return null;
		}
        /// <summary>
        /// The runtime runs this once, before the first static member access, and keeps other
        /// threads waiting until it finishes. If it throws, the type is unusable for the rest of
        /// the process, and every later access raises TypeInitializationException.
        /// </summary>
        static EmailSender()
        {
            // Filled as a local and stored in the field only at the end. If any Add throws,
            // dictMailCmd is never assigned, so no caller can see a half-built table.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
			// Each entry fetches its key and value through EncodedStrings.Get. Every key argument
			// here is distinct and they step by four, but Add throws ArgumentException if two of
			// them yield equal strings. Any such clash aborts the whole static constructor.
			dictionary.Add(EncodedStrings.Get(2580), EncodedStrings.Get(2584));
			// Values may repeat even though keys can't. The value call with 2592 is shared by this
			// entry and the next two, so three different keys resolve to the same setting string.
			dictionary.Add(EncodedStrings.Get(2588), EncodedStrings.Get(2592));
			dictionary.Add(EncodedStrings.Get(2596), EncodedStrings.Get(2592));
			dictionary.Add(EncodedStrings.Get(2600), EncodedStrings.Get(2592));
			dictionary.Add(EncodedStrings.Get(2604), EncodedStrings.Get(2564));
			dictionary.Add(EncodedStrings.Get(2608), EncodedStrings.Get(2612));
			dictionary.Add(EncodedStrings.Get(2616), EncodedStrings.Get(2620));
			dictionary.Add(EncodedStrings.Get(2624), EncodedStrings.Get(2628));
			dictionary.Add(EncodedStrings.Get(2632), EncodedStrings.Get(2636));
			dictionary.Add(EncodedStrings.Get(2640), EncodedStrings.Get(2644));
			dictionary.Add(EncodedStrings.Get(2648), EncodedStrings.Get(2652));
			dictionary.Add(EncodedStrings.Get(2656), EncodedStrings.Get(2660));
			dictionary.Add(EncodedStrings.Get(2664), EncodedStrings.Get(2668));
			// Reuses the value argument 2644 from an earlier entry. Many keys across the table
			// point at that same value, including several consecutive ones further down.
			dictionary.Add(EncodedStrings.Get(2672), EncodedStrings.Get(2644));
			dictionary.Add(EncodedStrings.Get(2676), EncodedStrings.Get(2680));
			dictionary.Add(EncodedStrings.Get(2684), EncodedStrings.Get(2688));
			dictionary.Add(EncodedStrings.Get(2692), EncodedStrings.Get(2696));
			dictionary.Add(EncodedStrings.Get(2700), EncodedStrings.Get(2704));
			dictionary.Add(EncodedStrings.Get(2708), EncodedStrings.Get(2712));
			dictionary.Add(EncodedStrings.Get(2716), EncodedStrings.Get(2720));
			dictionary.Add(EncodedStrings.Get(2724), EncodedStrings.Get(2712));
			dictionary.Add(EncodedStrings.Get(2728), EncodedStrings.Get(2732));
			dictionary.Add(EncodedStrings.Get(2736), EncodedStrings.Get(2732));
			dictionary.Add(EncodedStrings.Get(2740), EncodedStrings.Get(2644));
			dictionary.Add(EncodedStrings.Get(2744), EncodedStrings.Get(2644));
			dictionary.Add(EncodedStrings.Get(2748), EncodedStrings.Get(2644));
			dictionary.Add(EncodedStrings.Get(2752), EncodedStrings.Get(2756));
			dictionary.Add(EncodedStrings.Get(2760), EncodedStrings.Get(2764));
			dictionary.Add(EncodedStrings.Get(2768), EncodedStrings.Get(2772));
			dictionary.Add(EncodedStrings.Get(2776), EncodedStrings.Get(2780));
			dictionary.Add(EncodedStrings.Get(2784), EncodedStrings.Get(2788));
			dictionary.Add(EncodedStrings.Get(2792), EncodedStrings.Get(2796));
			dictionary.Add(EncodedStrings.Get(2800), EncodedStrings.Get(2720));
			dictionary.Add(EncodedStrings.Get(2804), EncodedStrings.Get(2808));
			dictionary.Add(EncodedStrings.Get(2812), EncodedStrings.Get(2712));
			dictionary.Add(EncodedStrings.Get(2816), EncodedStrings.Get(2584));
			dictionary.Add(EncodedStrings.Get(2820), EncodedStrings.Get(2824));
			dictionary.Add(EncodedStrings.Get(2828), EncodedStrings.Get(2644));
			dictionary.Add(EncodedStrings.Get(2832), EncodedStrings.Get(2836));
			dictionary.Add(EncodedStrings.Get(2840), EncodedStrings.Get(2844));
			dictionary.Add(EncodedStrings.Get(2848), EncodedStrings.Get(2852));
			dictionary.Add(EncodedStrings.Get(2856), EncodedStrings.Get(2860));
			dictionary.Add(EncodedStrings.Get(2864), EncodedStrings.Get(2868));
			dictionary.Add(EncodedStrings.Get(2872), EncodedStrings.Get(2876));
			dictionary.Add(EncodedStrings.Get(2880), EncodedStrings.Get(2884));
			// This entry and the next both take their value from argument 2572. Changing the
			// string behind that argument changes the setting for both keys together.
			dictionary.Add(EncodedStrings.Get(2888), EncodedStrings.Get(2572));
			dictionary.Add(EncodedStrings.Get(2892), EncodedStrings.Get(2572));
			dictionary.Add(EncodedStrings.Get(2896), EncodedStrings.Get(2900));
			dictionary.Add(EncodedStrings.Get(2904), EncodedStrings.Get(2908));
			dictionary.Add(EncodedStrings.Get(2912), EncodedStrings.Get(2916));
			dictionary.Add(EncodedStrings.Get(2920), EncodedStrings.Get(2924));
			dictionary.Add(EncodedStrings.Get(2928), EncodedStrings.Get(2916));
			dictionary.Add(EncodedStrings.Get(2932), EncodedStrings.Get(2936));
			dictionary.Add(EncodedStrings.Get(2940), EncodedStrings.Get(2936));
			dictionary.Add(EncodedStrings.Get(2944), EncodedStrings.Get(2948));
			dictionary.Add(EncodedStrings.Get(2952), EncodedStrings.Get(2956));
			dictionary.Add(EncodedStrings.Get(2960), EncodedStrings.Get(2964));
			dictionary.Add(EncodedStrings.Get(2968), EncodedStrings.Get(2964));
			dictionary.Add(EncodedStrings.Get(2972), EncodedStrings.Get(2964));
			dictionary.Add(EncodedStrings.Get(2976), EncodedStrings.Get(2980));
			dictionary.Add(EncodedStrings.Get(2984), EncodedStrings.Get(2988));
			dictionary.Add(EncodedStrings.Get(2992), EncodedStrings.Get(2996));
			dictionary.Add(EncodedStrings.Get(3000), EncodedStrings.Get(2644));
			dictionary.Add(EncodedStrings.Get(3004), EncodedStrings.Get(2644));
			dictionary.Add(EncodedStrings.Get(3008), EncodedStrings.Get(3012));
			dictionary.Add(EncodedStrings.Get(3016), EncodedStrings.Get(3020));
			dictionary.Add(EncodedStrings.Get(3024), EncodedStrings.Get(3020));
			dictionary.Add(EncodedStrings.Get(3028), EncodedStrings.Get(3020));
			dictionary.Add(EncodedStrings.Get(3032), EncodedStrings.Get(3036));
			dictionary.Add(EncodedStrings.Get(3040), EncodedStrings.Get(3044));
			dictionary.Add(EncodedStrings.Get(3048), EncodedStrings.Get(3052));
			dictionary.Add(EncodedStrings.Get(3056), EncodedStrings.Get(3060));
			dictionary.Add(EncodedStrings.Get(3064), EncodedStrings.Get(3068));
			dictionary.Add(EncodedStrings.Get(3072), EncodedStrings.Get(3076));
			dictionary.Add(EncodedStrings.Get(3080), EncodedStrings.Get(3084));
			dictionary.Add(EncodedStrings.Get(3088), EncodedStrings.Get(2988));
			dictionary.Add(EncodedStrings.Get(3092), EncodedStrings.Get(2988));
			dictionary.Add(EncodedStrings.Get(3096), EncodedStrings.Get(3100));
			dictionary.Add(EncodedStrings.Get(3104), EncodedStrings.Get(3108));
			dictionary.Add(EncodedStrings.Get(3112), EncodedStrings.Get(3116));
			dictionary.Add(EncodedStrings.Get(3120), EncodedStrings.Get(3124));
			dictionary.Add(EncodedStrings.Get(3128), EncodedStrings.Get(3124));
			dictionary.Add(EncodedStrings.Get(3132), EncodedStrings.Get(3136));
			dictionary.Add(EncodedStrings.Get(3140), EncodedStrings.Get(3144));
			dictionary.Add(EncodedStrings.Get(3148), EncodedStrings.Get(3144));
			dictionary.Add(EncodedStrings.Get(3152), EncodedStrings.Get(3144));
			dictionary.Add(EncodedStrings.Get(3156), EncodedStrings.Get(3124));
			dictionary.Add(EncodedStrings.Get(3160), EncodedStrings.Get(3164));
			dictionary.Add(EncodedStrings.Get(3168), EncodedStrings.Get(3084));
			dictionary.Add(EncodedStrings.Get(3172), EncodedStrings.Get(3036));
			dictionary.Add(EncodedStrings.Get(3176), EncodedStrings.Get(2660));
			dictionary.Add(EncodedStrings.Get(3180), EncodedStrings.Get(3184));
			dictionary.Add(EncodedStrings.Get(3188), EncodedStrings.Get(3192));
			dictionary.Add(EncodedStrings.Get(3196), EncodedStrings.Get(3200));
			dictionary.Add(EncodedStrings.Get(3204), EncodedStrings.Get(3208));
			dictionary.Add(EncodedStrings.Get(3212), EncodedStrings.Get(3216));
			dictionary.Add(EncodedStrings.Get(3220), EncodedStrings.Get(3224));
			dictionary.Add(EncodedStrings.Get(3228), EncodedStrings.Get(3232));
			dictionary.Add(EncodedStrings.Get(3236), EncodedStrings.Get(3240));
			dictionary.Add(EncodedStrings.Get(3244), EncodedStrings.Get(3208));
			dictionary.Add(EncodedStrings.Get(3248), EncodedStrings.Get(3208));
			dictionary.Add(EncodedStrings.Get(3252), EncodedStrings.Get(3256));
			dictionary.Add(EncodedStrings.Get(3260), EncodedStrings.Get(3264));
			dictionary.Add(EncodedStrings.Get(3268), EncodedStrings.Get(3052));
			dictionary.Add(EncodedStrings.Get(3272), EncodedStrings.Get(3052));
			dictionary.Add(EncodedStrings.Get(3276), EncodedStrings.Get(3280));
			dictionary.Add(EncodedStrings.Get(3284), EncodedStrings.Get(3288));
			dictionary.Add(EncodedStrings.Get(3292), EncodedStrings.Get(3296));
			dictionary.Add(EncodedStrings.Get(3300), EncodedStrings.Get(3304));
			dictionary.Add(EncodedStrings.Get(3308), EncodedStrings.Get(3312));
			dictionary.Add(EncodedStrings.Get(3316), EncodedStrings.Get(3320));
			dictionary.Add(EncodedStrings.Get(3324), EncodedStrings.Get(3328));
			dictionary.Add(EncodedStrings.Get(3332), EncodedStrings.Get(3336));
			dictionary.Add(EncodedStrings.Get(3340), EncodedStrings.Get(3344));
			dictionary.Add(EncodedStrings.Get(3348), EncodedStrings.Get(2584));
			dictionary.Add(EncodedStrings.Get(3352), EncodedStrings.Get(3108));
			dictionary.Add(EncodedStrings.Get(3356), EncodedStrings.Get(3360));
			dictionary.Add(EncodedStrings.Get(3364), EncodedStrings.Get(3360));
			dictionary.Add(EncodedStrings.Get(3368), EncodedStrings.Get(3372));
			dictionary.Add(EncodedStrings.Get(3376), EncodedStrings.Get(3372));
			dictionary.Add(EncodedStrings.Get(3380), EncodedStrings.Get(3384));
			dictionary.Add(EncodedStrings.Get(3388), EncodedStrings.Get(3392));
			dictionary.Add(EncodedStrings.Get(3396), EncodedStrings.Get(3400));
			dictionary.Add(EncodedStrings.Get(3404), EncodedStrings.Get(3408));
			dictionary.Add(EncodedStrings.Get(3412), EncodedStrings.Get(3416));
			dictionary.Add(EncodedStrings.Get(3420), EncodedStrings.Get(3424));
			dictionary.Add(EncodedStrings.Get(3428), EncodedStrings.Get(3432));
			dictionary.Add(EncodedStrings.Get(3436), EncodedStrings.Get(3440));
			dictionary.Add(EncodedStrings.Get(3444), EncodedStrings.Get(3440));
			dictionary.Add(EncodedStrings.Get(3448), EncodedStrings.Get(3452));
			dictionary.Add(EncodedStrings.Get(3456), EncodedStrings.Get(3460));
			dictionary.Add(EncodedStrings.Get(3464), EncodedStrings.Get(3084));
			dictionary.Add(EncodedStrings.Get(3468), EncodedStrings.Get(3472));
			// The next four entries, from this line on, all take their value from argument 3480.
			// Editing one entry's value argument splits it off from that group without affecting
			// the others.
			dictionary.Add(EncodedStrings.Get(3476), EncodedStrings.Get(3480));
			dictionary.Add(EncodedStrings.Get(3484), EncodedStrings.Get(3480));
			dictionary.Add(EncodedStrings.Get(3488), EncodedStrings.Get(3480));
			dictionary.Add(EncodedStrings.Get(3492), EncodedStrings.Get(3480));
			dictionary.Add(EncodedStrings.Get(3496), EncodedStrings.Get(3500));
			dictionary.Add(EncodedStrings.Get(3504), EncodedStrings.Get(3500));
			dictionary.Add(EncodedStrings.Get(3508), EncodedStrings.Get(2620));
			dictionary.Add(EncodedStrings.Get(3512), EncodedStrings.Get(2644));
			dictionary.Add(EncodedStrings.Get(3516), EncodedStrings.Get(3520));
			dictionary.Add(EncodedStrings.Get(3524), EncodedStrings.Get(3528));
			dictionary.Add(EncodedStrings.Get(3532), EncodedStrings.Get(3536));
			dictionary.Add(EncodedStrings.Get(3540), EncodedStrings.Get(3544));
			dictionary.Add(EncodedStrings.Get(3548), EncodedStrings.Get(3552));
			dictionary.Add(EncodedStrings.Get(3556), EncodedStrings.Get(3560));
			dictionary.Add(EncodedStrings.Get(3564), EncodedStrings.Get(3416));
			dictionary.Add(EncodedStrings.Get(3568), EncodedStrings.Get(3572));
			dictionary.Add(EncodedStrings.Get(3576), EncodedStrings.Get(3580));
			dictionary.Add(EncodedStrings.Get(3584), EncodedStrings.Get(3588));
			dictionary.Add(EncodedStrings.Get(3592), EncodedStrings.Get(3596));
			dictionary.Add(EncodedStrings.Get(3600), EncodedStrings.Get(3596));
			dictionary.Add(EncodedStrings.Get(3604), EncodedStrings.Get(3608));
			dictionary.Add(EncodedStrings.Get(3612), EncodedStrings.Get(3608));
			dictionary.Add(EncodedStrings.Get(3616), EncodedStrings.Get(3416));
			dictionary.Add(EncodedStrings.Get(3620), EncodedStrings.Get(3624));
			dictionary.Add(EncodedStrings.Get(3628), EncodedStrings.Get(2564));
			dictionary.Add(EncodedStrings.Get(3632), EncodedStrings.Get(3636));
			dictionary.Add(EncodedStrings.Get(3640), EncodedStrings.Get(3644));
			dictionary.Add(EncodedStrings.Get(3648), EncodedStrings.Get(3652));
			dictionary.Add(EncodedStrings.Get(3656), EncodedStrings.Get(3660));
			dictionary.Add(EncodedStrings.Get(3664), EncodedStrings.Get(3668));
			dictionary.Add(EncodedStrings.Get(3672), EncodedStrings.Get(3676));
			dictionary.Add(EncodedStrings.Get(3680), EncodedStrings.Get(3684));
			dictionary.Add(EncodedStrings.Get(3688), EncodedStrings.Get(3692));
			dictionary.Add(EncodedStrings.Get(3696), EncodedStrings.Get(3700));
			dictionary.Add(EncodedStrings.Get(3704), EncodedStrings.Get(3708));
			dictionary.Add(EncodedStrings.Get(3712), EncodedStrings.Get(3716));
			dictionary.Add(EncodedStrings.Get(3720), EncodedStrings.Get(3652));
			dictionary.Add(EncodedStrings.Get(3724), EncodedStrings.Get(3728));
			dictionary.Add(EncodedStrings.Get(3732), EncodedStrings.Get(3736));
			dictionary.Add(EncodedStrings.Get(3740), EncodedStrings.Get(3736));
			dictionary.Add(EncodedStrings.Get(3744), EncodedStrings.Get(3748));
			dictionary.Add(EncodedStrings.Get(3752), EncodedStrings.Get(3756));
			dictionary.Add(EncodedStrings.Get(3760), EncodedStrings.Get(3764));
			dictionary.Add(EncodedStrings.Get(3768), EncodedStrings.Get(3756));
			dictionary.Add(EncodedStrings.Get(3772), EncodedStrings.Get(3776));
			dictionary.Add(EncodedStrings.Get(3780), EncodedStrings.Get(3784));
			dictionary.Add(EncodedStrings.Get(3788), EncodedStrings.Get(3792));
			dictionary.Add(EncodedStrings.Get(3796), EncodedStrings.Get(3800));
			dictionary.Add(EncodedStrings.Get(3804), EncodedStrings.Get(3808));
			dictionary.Add(EncodedStrings.Get(3812), EncodedStrings.Get(3816));
			dictionary.Add(EncodedStrings.Get(3820), EncodedStrings.Get(3824));
			dictionary.Add(EncodedStrings.Get(3828), EncodedStrings.Get(3832));
			dictionary.Add(EncodedStrings.Get(3836), EncodedStrings.Get(3840));
			dictionary.Add(EncodedStrings.Get(3844), EncodedStrings.Get(3848));
			// The last of 188 Add calls; the table has exactly that many keys only if every key
			// string is unique. Entries added after this line still appear in dictMailCmd, because
			// the field is assigned once below.
			dictionary.Add(EncodedStrings.Get(3852), EncodedStrings.Get(3856));
			// Publishing the table only here keeps it complete whenever dictMailCmd is non-null.
			// The field is readonly, so after this the reference can't change, although the
			// dictionary's contents could still be changed in place by code inside the class.
			EmailSender.dictMailCmd = dictionary;
        }

    }

}
