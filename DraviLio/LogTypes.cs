/*
 * Log severity levels numbered from 1, plus three run states.
 */
namespace DraviLio
{
    public enum LogType
    { 
        ERROR = 1,
        WARNING = 2,
        INFO = 3
    }

    public enum Status
    { 
        COMPLETE,
        RUNNING,
        ERROR
    }

}
