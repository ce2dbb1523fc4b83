namespace solneVik.Scheduler.Core;

/// <summary>
/// What kind of service this task should help process.
/// </summary>
public enum ActionType
{
    // ERS
    ErsContact = 0,
    ErsEventManagement = 1,
    ErsAbstract = 2,

    // Register
    RegisterAgency = 100,
    /// <summary>
    /// Each service owns a block of 100 values; add new members inside that block.
    /// </summary>
    RegisterUser = 101,
    RegisterRegistration = 102,
    RegisterProgramme = 103,
    RegisterCreditCollection = 104,
    RegisterSupport = 105,
    RegisterAbstracts = 106,

    // INTRA
    MyKEY4CreditCollection = 200
}
