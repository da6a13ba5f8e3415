namespace GalleRex.Communications
{
    /// <summary>
    /// The remote commands the panel carries out, numbered as the panel's protocol numbers them.
    /// </summary>
    public enum RemoteCommandType : byte
    {
        /// <summary>Arms the sectors.</summary>
        Activation = 1,
        /// <summary>Arms the sectors in maximum security.</summary>
        ActivationWithMaxSecurity = 2,
        /// <summary>Disarms the sectors.</summary>
        Deactivation = 3,
        /// <summary>Disarms the sectors, keeping maximum security.</summary>
        DeactivationWithMaxSecurity = 4,
        /// <summary>Includes the zones again.</summary>
        Inclusion = 5,
        /// <summary>Excludes the zones.</summary>
        Exclusion = 6,
        OutputActivation = 7,
        OutputDeactivation = 8,
        /// <summary>Clears NG-TRX statistics; the element says which.</summary>
        ResetStats = 9
    }
}
