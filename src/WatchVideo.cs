/*
 * Stamps a shared static time on start and on every touch, and optionally gives the GUI manager a
 * previous window. It then calls the AdColonyController method that matches the button type and
 * shows an AdColony V4VC video.
 */
using UnityEngine;

    public class WatchVideo : MenuButton
    { 
        /// <summary>
        /// Static, so all WatchVideo buttons overwrite one shared timestamp; each Start and each
        /// touch resets it to the local current time.
        /// </summary>
        public static System.DateTime dataTime;


        public GameObject PreviousWindow;

        public WatchVideoButton type;

        void Start()
        {
           dataTime = System.DateTime.Now;
        }

        public override void OnTouch()
        {
			dataTime = System.DateTime.Now;

            // When unassigned, the GUI manager keeps whatever previous window it already had.
            if (PreviousWindow != null)
            {
                GuiManager.instance.previousWindow = PreviousWindow;
            }

            // The five type checks are separate ifs, so a type that matches none of them shows no
            // video but still reaches the final log.
            if (type == WatchVideoButton.HEALTH)
            {
                AdColonyController.instance.HealthPackAd();
                AdColony.ShowV4VC(true);
                UnityEngine.Debug.Log("Health Pack");
            }

            if (type == WatchVideoButton.FUEL_UP)
            {
                AdColonyController.instance.FuelUpAd();
                AdColony.ShowV4VC(true);
                UnityEngine.Debug.Log("Fuel Pack");
            }



            if (type == WatchVideoButton.CASH)
            {
				AdColonyController.instance.CashAd();
				AdColony.ShowV4VC (true);
				UnityEngine.Debug.Log ("WACZ 2");
				UnityEngine.Debug.Log ("Cash Pack");
            }

            if (type == WatchVideoButton.NITRO)
            {
                AdColonyController.instance.NitroPackAd();
                AdColony.ShowV4VC(true);
                UnityEngine.Debug.Log("Nitro Pack");
            }

            if (type == WatchVideoButton.SHIELD)
            {
                AdColonyController.instance.ShieldItemAd();
                AdColony.ShowV4VC(true);
                UnityEngine.Debug.Log ("Shield Item");
            }

            UnityEngine.Debug.Log("WACZ");
        }
    }
