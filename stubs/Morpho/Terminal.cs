// Stand-in for the MorphoAccess terminal classes of the Idemia MACI .NET SDK (Morpho.MorphoAccess.Maci), which no
// registry serves: only the members the project calls. It plays a terminal that cannot be reached: Connect throws
// ConnectionFailedException, so no proxy is ever created. Records, record sets and bio data hold what is put in them.
using System;
using System.Collections.Generic;

namespace Morpho.MorphoAccess.Maci
{
    /// <summary>
    /// Terminal is the one class here that implements ITerminal: its Connect throws
    /// ConnectionFailedException, naming the host and port from
    /// TcpConnectionParameters.Description, and each of its other methods except Dispose throws a
    /// MaciException saying the terminal is not connected, so none of the proxy or manager
    /// interfaces is ever handed out. Record, RecordSet and BioData keep whatever values are given
    /// to them and check none of them.
    /// </summary>
    public class MaciException : Exception
    {
        public MaciException(string message) : base(message) { }
    }

    public class ConnectionFailedException : MaciException
    {
        public ConnectionFailedException(string message) : base(message) { }
    }

    public class LicenceException : MaciException
    {
        public LicenceException(string message) : base(message) { }
    }

    public enum ApplicationProtocol { Osdp }

    public enum TerminalPeripheral { MultiFingerSensor }

    public abstract class ConnectionParameters
    {
        public abstract string Description { get; }
    }

    public class TcpConnectionParameters : ConnectionParameters
    {
        private readonly string host;
        private readonly ushort port;

        public TcpConnectionParameters(string host, ushort port)
        {
            this.host = host;
            this.port = port;
        }

        public override string Description => host + ":" + port;
    }

    public interface ITerminal : IDisposable
    {
        void Connect(ConnectionParameters parameters, ApplicationProtocol protocol);
        void SetTimeoutInMs(int timeout);
        IList<TerminalPeripheral> GetPeripherals();
        IDatabaseProxy CreateDatabaseProxy(uint databaseId);
        IConfigProxy CreateConfigProxy();
        IBioManager CreateBioManager();
        ILogProxy CreateLogProxy();
        IExternalLinks CreateExternalLinks();
        IUserInterface CreateUserInterface();
    }

    /// <summary>A terminal that is never connected: Connect fails, and every other call says it is not connected.</summary>
    public class Terminal : ITerminal
    {
        public void Connect(ConnectionParameters parameters, ApplicationProtocol protocol)
        {
            throw new ConnectionFailedException("No MorphoAccess terminal answers at " + parameters.Description + ".");
        }

        private static MaciException NaoConectado() => new MaciException("The terminal is not connected.");

        public void SetTimeoutInMs(int timeout) => throw NaoConectado();
        public IList<TerminalPeripheral> GetPeripherals() => throw NaoConectado();
        public IDatabaseProxy CreateDatabaseProxy(uint databaseId) => throw NaoConectado();
        public IConfigProxy CreateConfigProxy() => throw NaoConectado();
        public IBioManager CreateBioManager() => throw NaoConectado();
        public ILogProxy CreateLogProxy() => throw NaoConectado();
        public IExternalLinks CreateExternalLinks() => throw NaoConectado();
        public IUserInterface CreateUserInterface() => throw NaoConectado();
        public void Dispose() { }
    }

    public interface IConfigProxy : IDisposable { }

    public interface IUserInterface : IDisposable { }

    public enum AccessAuthorization { SignalDoor }

    public interface IExternalLinks : IDisposable
    {
        void GrantAccess(AccessAuthorization authorization, uint durationInMs);
    }

    #region Database
    public enum StatusValue { Valid, Link, Obsolete, AlreadyInserted, Error }

    public interface IStatus
    {
        string GetIdentifier();
        StatusValue GetValue();
    }

    public interface IStatusIterator
    {
        bool HasNext();
        IStatus Next();
    }

    public interface IStatusSet
    {
        StatusValue GetGlobalStatus();
        IStatusIterator WarningsIterator();
        IStatusIterator ErrorsIterator();
    }

    public interface IDatabaseProxy : IDisposable
    {
        IStatusSet AddUsers(RecordSet records);
        IStatusSet RemoveUsers(string[] userIds);
    }

    public class ByteVector : List<byte>
    {
        public ByteVector() { }
        public ByteVector(IEnumerable<byte> bytes) : base(bytes) { }
    }

    public enum BioDataType { Template }

    public class BioData
    {
        public BioData(ByteVector data, BioDataType type, BioDataFormat format, BioDataIdentifier identifier)
        {
            Data = data;
            Type = type;
            Format = format;
            Identifier = identifier;
        }

        public ByteVector Data { get; }
        public BioDataType Type { get; }
        public BioDataFormat Format { get; }
        public BioDataIdentifier Identifier { get; }
    }

    /// <summary>One user of the terminal database: id, text fields and bio data.</summary>
    public class Record : IDisposable
    {
        public string Id { get; set; }
        public IDictionary<string, string> Fields { get; } = new Dictionary<string, string>();
        public IList<BioData> BioDatas { get; } = new List<BioData>();
        public bool DuplicateDetection { get; set; }

        public void AddBioData(BioData bioData) => BioDatas.Add(bioData);
        public void Dispose() { }
    }

    public class RecordSet : List<Record> { }
    #endregion

    #region Biometria
    public enum EnrollmentType { OnlyOneBiometrics, MustBeEnrolled }

    public enum BiometricStatus
    {
        Ok, AcquisitionWarning, Timeout, TooMuchMotion, WrongPosition, TooDark, TooBright, TooCloseToUser,
        TooFarFromUser, NoUser, BadQuality, DifferentFingers, ClassificationFailed, Cancelled, Error
    }

    public enum FFDSecurityLevel { FFDSecurityLevelDefault, FFDSecurityLevelCmc }
    public enum AdvancedSecurityLevelsCompatibility { AslCompatibilityNominalV2_1 }
    public enum FVPSecurityLevel { FVPSecurityLevelNoFVP }
    public enum BiometricCoder { Base }
    public enum FingerprintLatentDetection { Disabled }

    public interface IBioManager : IDisposable
    {
        void Reset();
        void SetAcquisitionQualityThreshold(uint threshold);
        void SetSecurityLevelCompatibility(AdvancedSecurityLevelsCompatibility compatibility);
        void SetFFDSecurityLevel(FFDSecurityLevel level);
        void SetFVPSecurityLevel(FVPSecurityLevel level);
        void SetBiometricCoder(BiometricCoder coder);
        void SetFingerprintLatentDetection(FingerprintLatentDetection detection);
        void SetAcquireDuressFinger(bool acquire);
        BiometricStatus AcquireRecord(Record record, BioDataFormat format, int timeoutInSeconds, EnrollmentType enrollment, int qualityThreshold);
    }
    #endregion

    #region Log
    public enum OperationLogFilter { None }
    public enum LogAction { None }
    public enum OperationLogStatus { NoInfo }
    public enum ReadStatus { All, UnreadOnly }
    public enum EntryType { Success, Failure }

    /// <summary>The filter of a log request: the names and values of its criteria.</summary>
    public class Criteria : IDisposable
    {
        public IDictionary<string, string> Values { get; } = new Dictionary<string, string>();
        public void Dispose() { }
    }

    /// <summary>One line of the terminal's log: its kind and its fields by name.</summary>
    public interface ILogEntry : IDisposable
    {
        EntryType GetLogEntryType();
        string GetField(string name);
    }

    public interface ILogIterator : IDisposable
    {
        bool HasNext();
        ILogEntry Next();
    }

    public interface ILogInterpreter : IDisposable
    {
        ILogIterator Iterator();
    }

    public interface ILogProxy : IDisposable
    {
        IList<string> GetAvailableLogFields();
        ILogInterpreter RetrieveLogs(Criteria criteria, IList<string> fields);
    }
    #endregion
}
