/// <summary>
/// Declares internal sealed classes whose only members are static fields typed as the class itself.
/// None of them declares a constructor, and nothing here creates an instance, so every field starts
/// as null and holds only what other code in the assembly stores in it. The classes do not refer to
/// one another, so they share no state and need no call order. Each field is one slot per loaded
/// type, read and written directly by outside code.
/// </summary>
internal sealed class AccountServer { internal static AccountServer DefineGetter; }
/// <summary>
/// With no explicit constructor, the compiler adds a public parameterless one. Code inside this
/// assembly can therefore write new AdapterServer() and store the result in VisitGetter, while code
/// outside the assembly cannot see the internal class at all.
/// </summary>
internal sealed class AdapterServer { internal static AdapterServer VisitGetter; }
internal sealed class AdvisorServer { internal static AdvisorServer QueryServer; }
internal sealed class AlgoServer { internal static AlgoServer RateServer; }
internal sealed class AnnotationServer { internal static AnnotationServer DefineServer; }
/// <summary>
/// Fields declared together in one statement are still separate slots. Storing an instance in
/// ForgotTokenizer leaves ValidateServer and StartServer null, and the three may end up holding the
/// same object or different ones.
/// </summary>
internal sealed class AttrServer { internal static AttrServer ForgotTokenizer,ValidateServer,StartServer; }
internal sealed class AttributeServer { internal static AttributeServer CloneServer; }
internal sealed class AuthenticationServer { internal static AuthenticationServer RevertTokenizer; }
internal sealed class BaseServer { internal static BaseServer AssetServer; }
internal sealed class BridgeServer { internal static BridgeServer ComputeTokenizer; }
internal sealed class BroadcasterServer { internal static BroadcasterServer InterruptServer; }
internal sealed class CallbackServer { internal static CallbackServer LogoutTokenizer; }
internal sealed class CandidateServer { internal static CandidateServer InstantiateServer; }
internal sealed class ClassServer { internal static ClassServer SetupGetter; }
internal sealed class ClientServer { internal static ClientServer MoveServer; }
/// <summary>
/// The fields are neither readonly nor const, so any code in the assembly may overwrite StopServer
/// or FindServer at any time, including setting them back to null.
/// </summary>
internal sealed class CodeServer { internal static CodeServer StopServer,FindServer; }
internal sealed class CollectionServer { internal static CollectionServer InitGetter; }
internal sealed class ComparatorServer { internal static ComparatorServer PrepareServer; }
/// <summary>
/// Reading DestroyGetter or InvokeGetter before anything assigns it yields null, and calling even
/// an inherited object member such as ToString through it then throws NullReferenceException.
/// </summary>
internal sealed class ConfigServer { internal static ConfigServer DestroyGetter,InvokeGetter; }
internal sealed class ConsumerServer { internal static ConsumerServer CalcGetter; }
internal sealed class ContainerServer { internal static ContainerServer SelectGetter; }
internal sealed class ContextServer { internal static ContextServer OrderServer; }
/// <summary>
/// Because the class is sealed, no class can derive from CreatorServer, so WriteServer and
/// CancelGetter can hold only a CreatorServer itself or null, never a subtype.
/// </summary>
internal sealed class CreatorServer { internal static CreatorServer WriteServer,CancelGetter; }
internal sealed class CustomerServer { internal static CustomerServer VerifyGetter; }
internal sealed class DatabaseServer { internal static DatabaseServer FindGetter; }
internal sealed class DecoratorServer { internal static DecoratorServer PublishTokenizer,PopTokenizer; }
internal sealed class DescriptorServer { internal static DescriptorServer RegisterTokenizer; }
internal sealed class DicServer { internal static DicServer AwakeTokenizer; }
internal sealed class DispatcherServer { internal static DispatcherServer ResolveServer; }
internal sealed class ErrorServer { internal static ErrorServer OrderGetter; }
internal sealed class EventServer { internal static EventServer RegisterServer; }
internal sealed class ExceptionServer { internal static ExceptionServer InitServer; }
internal sealed class ExporterServer { internal static ExporterServer ChangeTokenizer,PatchTokenizer; }
/// <summary>
/// The class declares no instance fields, so all ExpressionServer instances are alike apart from
/// reference identity, and SearchServer, CheckServer and PostGetter differ only in which instance,
/// if any, each one points at.
/// </summary>
internal sealed class ExpressionServer { internal static ExpressionServer SearchServer,CheckServer,PostGetter; }
internal sealed class FacadeServer { internal static FacadeServer RateTokenizer,ChangeServer,IncludeGetter; }
internal sealed class FactoryServer { internal static FactoryServer InsertTokenizer; }
internal sealed class FieldServer { internal static FieldServer VisitServer,SelectServer; }
internal sealed class FilterServer { internal static FilterServer CompareGetter; }
/// <summary>
/// These nine fields share nothing but their type. Comparing two of them with == compares
/// references, so they are equal only when both are null or both point at the same instance.
/// </summary>
internal sealed class GetterServer { internal static GetterServer TestTokenizer,VisitTokenizer,ReflectTokenizer,LoginTokenizer,RestartServer,AddServer,LoginServer,StopGetter,AssetGetter; }
internal sealed class HelperServer { internal static HelperServer PopServer,MapGetter,DisableGetter; }
internal sealed class ImporterServer { internal static ImporterServer ValidateTokenizer,RunTokenizer,CancelServer; }
internal sealed class IndexerServer { internal static IndexerServer ValidateGetter; }
internal sealed class InfoServer { internal static InfoServer CheckTokenizer,ResetServer,UpdateServer; }
internal sealed class InitializerServer { internal static InitializerServer PublishServer; }
internal sealed class InstanceServer { internal static InstanceServer InterruptGetter; }
internal sealed class InterceptorServer { internal static InterceptorServer ExcludeGetter; }
internal sealed class InterpreterServer { internal static InterpreterServer StartGetter; }
internal sealed class InvocationServer { internal static InvocationServer CompareServer; }
internal sealed class ItemServer { internal static ItemServer FillGetter; }
/// <summary>
/// With no static constructor or field initialisers, type initialisation leaves these eight fields
/// null, and the first access to IteratorServer runs no code of its own.
/// </summary>
internal sealed class IteratorServer { internal static IteratorServer CollectServer,CalculateServer,NewServer,EnableGetter,GetGetter,TestGetter,CountGetter,ReflectGetter; }
internal sealed class ListServer { internal static ListServer CountTokenizer,StartTokenizer,LogoutServer,NewGetter; }
internal sealed class ManagerServer { internal static ManagerServer SetServer; }
/// <summary>
/// Whether a name ends in Tokenizer, Server or Getter, each of these fields is typed MapServer, and
/// the suffix changes neither the type nor the behaviour of the field.
/// </summary>
internal sealed class MapServer { internal static MapServer SelectTokenizer,FlushTokenizer,ReflectServer; }
internal sealed class MapperServer { internal static MapperServer ResolveGetter; }
internal sealed class MerchantServer { internal static MerchantServer DeleteServer; }
internal sealed class MessageServer { internal static MessageServer ChangeGetter; }
internal sealed class MethodServer { internal static MethodServer CreateGetter; }
internal sealed class MockServer { internal static MockServer ForgotGetter; }
internal sealed class ModelServer { internal static ModelServer DisableServer,PrepareGetter; }
internal sealed class ObjectServer { internal static ObjectServer InvokeServer; }
internal sealed class ObserverServer { internal static ObserverServer RemoveServer,CalcServer; }
internal sealed class PageServer { internal static PageServer EnableServer,TestServer; }
internal sealed class ParamServer { internal static ParamServer LogoutGetter; }
internal sealed class ParameterServer { internal static ParameterServer QueryTokenizer; }
internal sealed class ParamsServer { internal static ParamsServer SetGetter; }
internal sealed class ParserServer { internal static ParserServer RestartGetter; }
internal sealed class PolicyServer { internal static PolicyServer DestroyServer; }
internal sealed class PoolServer { internal static PoolServer InsertServer; }
internal sealed class PredicateServer { internal static PredicateServer MoveGetter; }
internal sealed class PrinterServer { internal static PrinterServer PrintGetter; }
/// <summary>
/// ProccesorServer and ProcessServer are unrelated types, and with no inheritance or conversion
/// between them, a field of one cannot hold an instance of the other.
/// </summary>
internal sealed class ProccesorServer { internal static ProccesorServer CheckGetter; }
internal sealed class ProcessServer { internal static ProcessServer UpdateGetter; }
internal sealed class ProductServer { internal static ProductServer ViewServer; }
internal sealed class PropertyServer { internal static PropertyServer CollectGetter; }
internal sealed class PrototypeServer { internal static PrototypeServer AwakeServer; }
internal sealed class ProxyServer { internal static ProxyServer SetupServer; }
internal sealed class PublisherServer { internal static PublisherServer PatchServer; }
internal sealed class QueueServer { internal static QueueServer CallServer; }
internal sealed class ReaderServer { internal static ReaderServer RegisterGetter; }
internal sealed class RefServer { internal static RefServer NewTokenizer; }
internal sealed class RegServer { internal static RegServer ConnectServer; }
internal sealed class RegistryServer { internal static RegistryServer FillServer; }
/// <summary>
/// Writing an instance to CancelTokenizer keeps that object reachable while the type stays loaded,
/// since a static field acts as a garbage-collection root until it is cleared.
/// </summary>
internal sealed class ReponseServer { internal static ReponseServer CancelTokenizer,WriteGetter,ResetGetter; }
internal sealed class RepositoryServer { internal static RepositoryServer RunServer; }
internal sealed class RequestServer { internal static RequestServer DeleteTokenizer; }
internal sealed class ResolverServer { internal static ResolverServer SortTokenizer,SearchGetter,CustomizeGetter; }
internal sealed class RoleServer { internal static RoleServer PrepareTokenizer; }
internal sealed class RuleServer { internal static RuleServer GetServer; }
internal sealed class RulesServer { internal static RulesServer CloneTokenizer; }
internal sealed class SerializerServer { internal static SerializerServer ForgotServer; }
internal sealed class ServerServer { internal static ServerServer SetupTokenizer; }
internal sealed class ServiceServer { internal static ServiceServer InvokeTokenizer; }
internal sealed class SetterServer { internal static SetterServer ReadTokenizer; }
internal sealed class SingletonServer { internal static SingletonServer ReadServer; }
internal sealed class SpecificationServer { internal static SpecificationServer QueryGetter; }
internal sealed class StateServer { internal static StateServer CustomizeServer; }
/// <summary>
/// At eleven fields, StatusServer has the most of any class here. Each field is set and read on its
/// own, so a null in one says nothing about the others.
/// </summary>
internal sealed class StatusServer { internal static StatusServer AddTokenizer,ManageTokenizer,PrintServer,ConcatServer,VerifyServer,ExcludeServer,PostServer,IncludeServer,CreateServer,InsertGetter,CloneGetter; }
internal sealed class StructServer { internal static StructServer ViewGetter; }
internal sealed class SystemServer { internal static SystemServer SortServer; }
internal sealed class TagServer { internal static TagServer FlushServer; }
internal sealed class TaskServer { internal static TaskServer InstantiateGetter; }
internal sealed class TemplateServer { internal static TemplateServer CalculateGetter; }
internal sealed class TestsServer { internal static TestsServer RemoveGetter; }
internal sealed class ThreadServer { internal static ThreadServer PushServer; }
internal sealed class TokenizerServer { internal static TokenizerServer CustomizeTokenizer,OrderTokenizer,ConcatGetter; }
internal sealed class UtilsServer { internal static UtilsServer CountServer; }
internal sealed class ValServer { internal static ValServer RevertServer; }
internal sealed class ValueServer { internal static ValueServer CallGetter; }
/// <summary>
/// Like every class here, VisitorServer inherits only from object, so an instance stored in
/// ManageServer, ListGetter or ConnectGetter offers just Equals, GetHashCode, ToString and GetType.
/// </summary>
internal sealed class VisitorServer { internal static VisitorServer ManageServer,ListGetter,ConnectGetter; }
internal sealed class WatcherServer { internal static WatcherServer PushGetter; }
internal sealed class WrapperServer { internal static WrapperServer ComputeServer; }
/// <summary>
/// WriterServer and ReaderServer share no state, so ReadGetter and RegisterGetter are separate
/// slots on separate types.
/// </summary>
internal sealed class WriterServer { internal static WriterServer ReadGetter; }
