/*
 * Models shop purchases. ShopEntry turns a reward dictionary into gold, health, mystery and double
 * coin amounts and looks up its price in Tiers by tier number. Perform grants those rewards
 * through OnConsumeMethods. DolarEuro pairs a dollar price with a euro price and formats each one
 * with a currency suffix from GameSettings. ShopEntry only stores its Promotion and does not read
 * it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Shop
{
    public class ShopEntry
    {
		public   int GoldAmount {
			get {
				return gold;
			}
		}
		public int HealthAmount { get { return health;}}
        public int MysteryAmount
        {
            get
            {
                return mystery;
            }
        }

        public int DoubleCoin
        {
            get
            {
                return doublecoin;
            }
        }
        private int tier;
        private int gold;
        private int mystery;
        private int health;
        private int doublecoin;

        public string title;
        public Promotion promotion;

        /// <summary>
        /// Only the keys "gold", "mystery", "health" and "double coin" are read, and any other key
        /// is ignored. Amounts with no key stay 0, so {"gold":500, "gems":3} gives GoldAmount 500
        /// and 0 for the rest. A null rewards throws when its Keys are read.
        /// </summary>
        public ShopEntry(int tier,string title, Dictionary<string, int> rewards, Promotion promotion = null)
        {
            this.tier = tier;
            this.title = title;
            this.promotion = promotion;
            gold = 0;
            health = 0;
            mystery = 0;
            doublecoin = 0;
            foreach(var key in rewards.Keys)
            {
                if (key == "gold")
                {
                    gold += rewards[key];
                }
                if (key == "mystery")
                {
                    mystery += rewards[key];
                }
                if (key == "health")
                {
                    health += rewards[key];
                }
                if (key == "double coin")
                {
                    doublecoin += rewards[key];
                }
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException when tier has no row in Tiers.fromIOS, for example tier 11.
        /// </summary>
        public DolarEuro price
        {
            get
            {
                return Tiers.fromIOS[tier];
            }
        }

        /// <summary>
        /// Stores the current time under "DontBuyFor" as DateTime.ToBinary text before granting
        /// anything. It then grants rewards in a fixed order: double coin, gold, mystery box,
        /// health.
        /// </summary>
        public void Perform()
        {
            PlayerPrefs.SetString("DontBuyFor", DateTime.Now.ToBinary().ToString());
            // Double coin and the mystery box are granted only when their amount is exactly 1;
            // gold and health are granted whenever they are positive.
            if (doublecoin == 1)
            {
                OnConsumeMethods.DoubleCoin();
            }
            if (gold > 0)
            {
                OnConsumeMethods.Buy(this.gold);
            }
            if (mystery == 1)
            {
                OnConsumeMethods.MysteryBox();
            }
            if (health > 0)
            {
                OnConsumeMethods.Health(health);
            }
        }

        public class Promotion
        {
            public int promotionDay = 0;
            /// <summary>
            /// This default stays when the parameterless constructor is used. The params
            /// constructor called with no intervals replaces it with an empty array.
            /// </summary>
            public int[] promotionIntervals = new int[] { 5, 10 };

            public Promotion()
            {
            }

            public Promotion(int promotionDay, params int[] promotionIntervals)
            {
                this.promotionDay = promotionDay;
                this.promotionIntervals = promotionIntervals;
            }
        }

    }
    public class DolarEuro
    {
        public double euro_d;
        public double dolar_d;

        public DolarEuro(double _dolar, double _euro)
        {
            dolar_d = _dolar;
            euro_d = _euro;
        }

        public string dolar
        {
            get
            {
                // F2 gives two decimals, so 0.99 becomes "0.99" followed by
                // GameSettings.DolarString. The decimal separator follows the current culture.
                return dolar_d.ToString("F2") + GameSettings.DolarString;
            }
        }
        public string euro
        {
            get
            {
                return euro_d.ToString("F2") + GameSettings.EuroString;
            }
        }
    }
    public class Tiers
    {
        /// <summary>
        /// Keyed by tier number, with a dollar price and a euro price for each; only the listed
        /// tiers exist, e.g. tier 1 gives 0.99 and 0.79.
        /// </summary>
        public static Dictionary<int, DolarEuro> fromIOS = new Dictionary<int, DolarEuro>()
        {
            {1, new DolarEuro(0.99, 0.79)},
            {2, new DolarEuro(1.99, 1.59)},
            {3, new DolarEuro(2.99, 2.39)},
            {4, new DolarEuro(3.99, 2.99)},
            {5, new DolarEuro(4.99, 3.99)},
            {6, new DolarEuro(5.99, 4.99)},
            {7, new DolarEuro(6.99, 5.49)},
            {8, new DolarEuro(7.99, 5.99)},
            {9, new DolarEuro(8.99, 6.99)},
            {10, new DolarEuro(9.99, 7.99)},
            {12, new DolarEuro(11.99, 9.99)},
            {14, new DolarEuro(13.99, 9.99)},
            {13, new DolarEuro(12.99, 10.49)},
            {18, new DolarEuro(17.99, 14.49)},
            {20, new DolarEuro(19.99, 15.99)},
            {22, new DolarEuro(21.99, 17.99)},
            {29, new DolarEuro(28.99, 22.99)},
            {35, new DolarEuro(34.99, 34.99)},
            {52, new DolarEuro(59.99, 44.99)},
            {48, new DolarEuro(47.99, 37.99)},
            {59, new DolarEuro(94.99, 74.99)},
            {60, new DolarEuro(99.99, 79.99)}
        };
    }
}
