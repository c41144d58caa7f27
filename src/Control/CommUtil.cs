namespace CommonLib.Control {
    public static class CommUtil {
        /// <summary>
        /// Process-wide. The program that uses the library says which model it runs as; NONE until
        /// it does.
        /// </summary>
        private static MODEL_TYPE m_nModelType = MODEL_TYPE.NONE;

        public static MODEL_TYPE GetModelType() {
            return m_nModelType;
        }

        public static void SetModelType(MODEL_TYPE type) {
            m_nModelType = type;
        }
    }
}
