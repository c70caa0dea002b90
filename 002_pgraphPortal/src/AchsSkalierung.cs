/*
 * Chooses a round tick interval and the lower and upper scale values for a chart axis that spans a
 * value range. CalculateMinMaxAchse fills the fields that the read-only properties return, and
 * each call overwrites them.
 */
namespace pgraph.Portal
{
    using System;
    using pGraph.Contracts;

    public class AchsSkalierung : IAchsSkalierung
    {
        // Fields
        private double intervall;
        private double obersterSkalenWert;
        private double untersterSkalenWert;

        // Methods
        public void CalculateMinMaxAchse(double minWert, double maxWert)
        {
            // A range that is empty or reversed is widened by 0.9. If max is still not above min,
            // the check below throws.
            if (maxWert <= minWert)
            {
                maxWert += 0.9;
            }
            double d = maxWert - minWert;
            if (d <= 0.0)
            {
                throw new ArgumentException("Maximum muss größer Minimum sein");
            }
            // The 0.0001 shift drops exact powers of ten into the decade below: d = 100 gives
            // interval 10, not 20.
            double num2 = Math.Log10(d) - 0.0001;
            int num3 = (int)Math.Floor(num2);
            double num4 = Math.Pow(10.0, (double)num3);
            double num5 = Math.Pow(10.0, num2 - num3);
            // A mantissa up to 2 gives a fifth of the decade, up to 5 gives a half, and anything
            // else gives the whole decade. For example, d = 37 gives mantissa 3.7, so the interval
            // is 5.
            if ((num5 > 0.0) && (num5 <= 2.0))
            {
                this.intervall = 0.2 * num4;
              
            }
            else if ((num5 > 2.0) && (num5 <= 5.0))
            {
                this.intervall = 0.5 * num4;
             
            }
            else
            {
                this.intervall = num4;
            }
            double num6 = Math.Floor((double)(minWert / this.intervall)) * this.intervall;
            // A minimum within 1 of its rounded-down multiple is kept unrounded.
            if (Math.Abs(num6 - minWert) < 1.0)
            {
                this.untersterSkalenWert = minWert;
            }
            else
            {
                this.untersterSkalenWert = num6;
            }
            // For min 0, max 37 and interval 5, ceil(37/5)+1 = 9 steps, so the upper value is 45.
            int num7 = ((int)Math.Ceiling(((double)(maxWert - this.untersterSkalenWert)) / this.intervall)) + 1;
            this.obersterSkalenWert = this.untersterSkalenWert + (num7 * this.intervall);
        }

        // Properties
        public double Intervall
        {
            get
            {
                return this.intervall;
            }
        }

        public double ObersterSkalenWert
        {
            get
            {
                return this.obersterSkalenWert;
            }
        }

        public double UntersterSkalenWert
        {
            get
            {
                return this.untersterSkalenWert;
            }
        }
    }
}
