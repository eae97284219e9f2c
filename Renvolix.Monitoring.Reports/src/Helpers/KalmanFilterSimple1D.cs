namespace Renvolix.Monitoring.Reports.Helpers {
    /// <summary>
    /// Fast 1D kalman filter implementation.
    /// </summary>
    internal class KalmanFilterSimple1D {

        /// <summary>
        /// Predicted state.
        /// </summary>
        public double X0 { get; private set; }

        /// <summary>
        /// Predicted covariance.
        /// </summary>
        public double P0 { get; private set; }

        /// <summary>
        /// Dynamic Constant.
        /// </summary>
        public double F { get; private set; }

        /// <summary>
        /// Process Noise Covariance.
        /// </summary>
        public double Q { get; private set; }

        /// <summary>
        /// Measurement Constant. 
        /// </summary>
        public double H { get; private set; }

        /// <summary>
        /// Estimated Error in Measurements. Increase its value to decrease the speed of the system response 
        /// </summary>
        public double R { get; private set; }

        public double State { get; private set; }

        public double Covariance { get; private set; }

        /// <summary>
        /// f and h default to 1, which gives a random-walk model seen directly by the measurement.
        /// </summary>
        public KalmanFilterSimple1D(double q, double r, double f = 1, double h = 1) {
            Q = q;
            R = r;
            F = f;
            H = h;
        }

        /// <summary>
        /// SetState must be called before the first Correct; otherwise state and covariance start
        /// at zero.
        /// </summary>
        public void SetState(double state, double covariance = 0.1) {
            State = state;
            Covariance = covariance;
        }

        public void Correct(double data) {

            //time update - prediction
            X0 = F * State;
            P0 = F * Covariance * F + Q;

            //measurement update - correction
            var k = H * P0 / (H * P0 * H + R);
            State = X0 + k * (data - H * X0);
            Covariance = (1 - k * H) * P0;
        }
    }
}
