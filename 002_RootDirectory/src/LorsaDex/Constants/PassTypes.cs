namespace LorsaDex.Constants {
    /// <summary>Pass Type Enumerator.</summary>
    public enum PassTypes {
        /// <summary>
        /// DEPARTMENT is 0, so an unset PassTypes field reads as DEPARTMENT.
        /// </summary>
        DEPARTMENT,
        /// <summary>Visitor Pass.</summary>
        VISITOR
    }
}
