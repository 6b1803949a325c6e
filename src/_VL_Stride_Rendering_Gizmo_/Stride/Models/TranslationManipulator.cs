/*
 * Implements a translation gizmo whose steps share state through the instance's public fields.
 * SetValues_ stores the camera, mouse and transform inputs for the frame. When gizmo size,
 * thickness or pick offset change, it also rebuilds the box lists used for drawing and hit
 * testing. Hittest_ casts the stored Ray against a center sphere and then against the hit boxes,
 * which sets Active_Center and Active_Axis. Move_ turns the mouse position into an offset, either
 * along the hit axis or in the view, and Split passes that offset through a frame-difference node.
 * Draw_ builds one mesh renderer per axis box plus an optional center sphere, coloured by the
 * active flags, so SetValues_ and Hittest_ must run before Move_ and Draw_ for those to see
 * current data.
 */
#pragma warning disable 109

namespace _VL_Stride_Rendering_Gizmo_.Stride.Models
{
/// <summary>
/// Mutable gizmo object implementing IManipulator_I; every operation changes this instance in place
/// and returns it, so callers chain on the same object rather than on copies.
/// </summary>
[global::System.Serializable]
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "DSeNFrZo28YPK8PXJUskZC")]
[global::VL.Core.Import.NameAttribute("TranslationManipulator")]
[global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)20)]
public sealed class TranslationManipulator_C : VL.Core.PatchedObject<TranslationManipulator_C>, IManipulator_I, VL.Core.IVLObject, System.IDisposable
{
/// <summary>
/// Per-thread marker set only while CreateDefault is constructing, so a nested CreateDefault on the
/// same thread is detected and reported instead of recursing without end.
/// </summary>
[global::System.ThreadStaticAttribute]
private static TranslationManipulator_C __instanceBeingConstructed__;
/// <summary>
/// Boxes that Draw_ renders, one per axis, in gizmo-local space; SetValues_ rebuilds them from
/// Gizmo_Size and Thickness through the cache.
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "E2eiyaGci5sQE88azVNXsK")]
[global::VL.Core.Import.NameAttribute("Model To Draw")]
public global::VL.Lib.Collections.Spread<global::VL.Lib.Mathematics.OrientedBoundingBox> Model_To_Draw;
/// <summary>
/// Boxes that Hittest_ tests against the ray; same layout as Model_To_Draw but built with a thicker
/// value, for example thickness 0.02 and pick offset 2 give 0.02 + 0.02 × 2 = 0.06.
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "EAiWCiWBrUkOziaGOmuQDk")]
[global::VL.Core.Import.NameAttribute("Model To Hit")]
public global::VL.Lib.Collections.Spread<global::VL.Lib.Mathematics.OrientedBoundingBox> Model_To_Hit;
/// <summary>
/// Widening factor shared by both hit shapes: it scales the hit-box thickness in SetValues_ and the
/// sphere radius in Hittest_.
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "SudqaJjeS3UOO9DS2lS7Y8")]
[global::VL.Core.Import.NameAttribute("Pick Offset")]
public float Pick_Offset;
/// <summary>
/// Stored by SetValues_; the same input value also drives the box layout and, times
/// Initial_Center_Size, the center size.
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "BGjx6wcCnIQP3ZlCXxJ9Uo")]
[global::VL.Core.Import.NameAttribute("Gizmo Size")]
public float Gizmo_Size;
/// <summary>
/// One flag per hit box; Hittest_ sets at most one entry true, and ResetHit_ and the center-hit
/// branch replace it with three falses.
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "VwHNGU2BCSJNokGm0lbedh")]
[global::VL.Core.Import.NameAttribute("Active Axis")]
public global::VL.Lib.Collections.Spread<bool> Active_Axis;
/// <summary>
/// Local-to-world matrix applied to the hit boxes and the sphere center in Hittest_ and to each
/// drawn box in Draw_.
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "O8LaccH3dnrOhcGksBsxfK")]
public global::Stride.Core.Mathematics.Matrix Transformation;
/// <summary>
/// World point Move_ hands to both movement helpers as the point the drag is measured from.
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "PWOyza6t4HBPqk0gRjcpII")]
[global::VL.Core.Import.NameAttribute("Gizmo Position")]
public global::Stride.Core.Mathematics.Vector3 Gizmo_Position;
/// <summary>
/// Camera view-projection used by Move_ to relate the 2D mouse position to 3D movement.
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "KpeGdhgVAkeMqOAyu7mgTd")]
[global::VL.Core.Import.NameAttribute("View Projection")]
public global::Stride.Core.Mathematics.Matrix View_Projection;
/// <summary>
/// Mouse position used only by Move_.
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "BFnuXyrPxTsOHMYWgUwf2o")]
[global::VL.Core.Import.NameAttribute("Mouse Position")]
public global::Stride.Core.Mathematics.Vector2 Mouse_Position;
/// <summary>
/// True after Hittest_ when the ray met the center sphere; selects the view-plane movement in Move_
/// and the center colour in Draw_.
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "OKJG7aDw8VSPNnPPNDFPmC")]
[global::VL.Core.Import.NameAttribute("Active Center")]
public bool Active_Center;
/// <summary>
/// Rotates the axis vector from the active flags into world space in Move_.
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "FGyHq7wRXP1NvzGe19w15s")]
[global::VL.Core.Import.NameAttribute("Rotation Matrix")]
public global::Stride.Core.Mathematics.Matrix Rotation_Matrix;
/// <summary>
/// Copy of the last Thickness input; SetValues_ builds the cache from the parameter, not from this
/// field.
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "N2ToHFgFp0NLnRzWQQVnpx")]
public float Thickness;
/// <summary>
/// Result of the last Move_, read by Split.
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "BwgfZWGPKVhMhzAE8D2sOm")]
public global::Stride.Core.Mathematics.Vector3 Delta;
/// <summary>
/// Pick ray for Hittest_, set by SetValues_.
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "TCvAyl2ewJRMmblxHnojX7")]
public global::Stride.Core.Mathematics.Ray Ray;
/// <summary>
/// Set by Update; when false, Hittest_ skips the sphere test and Draw_ outputs a default renderer
/// in place of the sphere.
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "SQYoMCmQ50tMLE6PftGqOk")]
[global::VL.Core.Import.NameAttribute("Center Enabled")]
public bool Center_Enabled;
/// <summary>
/// World matrix for the center sphere in Draw_, kept apart from Transformation, which only the axis
/// boxes use there.
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "Rc2sc1q2nN9MpMlcBI6ke1")]
[global::VL.Core.Import.NameAttribute("Translation Matrix")]
public global::Stride.Core.Mathematics.Matrix Translation_Matrix;
/// <summary>
/// Factor turning gizmo size into center size: with the default 0.08 and gizmo size 1.5,
/// Center_Size becomes 0.12.
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "KoJZdICYnvsOnH9RKVXCCz")]
[global::VL.Core.Import.NameAttribute("Initial Center Size")]
public float Initial_Center_Size;
/// <summary>
/// Sphere size in Draw_ and the base radius of the center hit sphere in Hittest_.
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "USHvwEMazfFMLo3gT8yWMh")]
[global::VL.Core.Import.NameAttribute("Center Size")]
public float Center_Size;
/// <summary>
/// Mesh read once from the BoxMesh node in __Create__ and shared by every axis renderer, each of
/// which scales it to its own box.
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "ChKaZyZ6SBFMWVtb5hlxY9")]
[global::VL.Core.Import.NameAttribute("Box Mesh")]
public global::Stride.Rendering.Mesh Box_Mesh;
/// <summary>
/// Holds the HitTestState kept between Hittest_ calls, so each call can hand the previous
/// HitResults to the collection builder.
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(IsManaged = true, IsAutoGenerated = true)]
public object __if_OS03AcdBMRvQLIVjrpCK16;
/// <summary>
/// BoxMesh node created in __Create__; Update writes BoxMeshSize to its first input.
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "AWSGiE3YfFcZ0qAnHiCLCj", IsManaged = true, IsAutoGenerated = true, NodeName = "BoxMesh", NodeCategory = "Stride.Models.Meshes")]
public VL.Core.IVLNode __p_AWTWnL6HuXxP6nKhHfAAFb;
/// <summary>
/// Lifetime manager holding one AxisRendererState per loop index of Draw_, so renderers and shaders
/// survive across calls.
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(IsManaged = true, IsAutoGenerated = true)]
public global::VL.AppServices.CompilerServices.Intrinsics.LifetimeManager __loop_EMF3W6ZFmzmQXui50htzBV;
/// <summary>
/// Axis renderer spread from the previous Draw_, given to the builder so an unchanged result can
/// reuse it.
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated = true)]
public VL.Lib.Collections.Spread<_VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C> __cp_R57FZX92f03QE8iSgaGLbJ;
/// <summary>
/// Renderer group that collects the axis renderers in Draw_.
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "MtbkUnOkdgxLZwYFyxIelI", IsManaged = true, IsAutoGenerated = true)]
[global::VL.Core.Import.NameAttribute("Group (Spectral)")]
public global::VL.Stride.Rendering.GraphicsRendererGroup __p_MtbkUnOkdgxLZwYFyxIelI;
/// <summary>
/// Holds the CenterRendererState between Draw_ calls; it is created on first use with the center
/// enabled.
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(IsManaged = true, IsAutoGenerated = true)]
public object __if_O2kh6wOWvicMD29t3PUfm9;
/// <summary>
/// Outer group combining the axis group and the center renderer into the single Draw_ output.
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "ET1f5VrYH7DFPJSVgCdXKD", IsManaged = true, IsAutoGenerated = true)]
public _VL_Stride_Rendering_.Stride.Rendering.Group_P __p_ET3k1ToXT7HOXGYFwQlYZY;
/// <summary>
/// Previous two-item input spread of the outer group, passed back to its builder on the next Draw_.
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated = true)]
public global::VL.Lib.Collections.Spread<global::Stride.Rendering.IGraphicsRendererBase> __pin_group_Input_In_ET3k1ToXT7HOXGYFwQlYZY;
/// <summary>
/// Frame-difference node advanced by Split with the current Delta.
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "FxneiXvZngwOAAUeXb7xTV", IsManaged = true, IsAutoGenerated = true)]
public _CoreLibBasics_.Animation.FrameBased.FrameDifference_P<global::Stride.Core.Mathematics.Vector3> __p_FxjndYvWeomMZXHkWl7gXN;
/// <summary>
/// Cache keyed on (gizmo size, thickness, pick offset) that holds (draw boxes, hit boxes, center
/// size), so the box lists are rebuilt only when a key value changes.
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "MHsTwiSN3SWLqLsIaCIPH7", IsManaged = true, IsAutoGenerated = true)]
public VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<float, float, float>, System.ValueTuple<global::VL.Lib.Collections.Spread<global::VL.Lib.Mathematics.OrientedBoundingBox>, global::VL.Lib.Collections.Spread<global::VL.Lib.Mathematics.OrientedBoundingBox>, float>> __cache_MHsTwiSN3SWLqLsIaCIPH7;
/// <summary>
/// Creates an instance of TranslationManipulator (Stride Models.TranslationManipulator)
/// </summary>
/// <param name="Node Context"></param>
[global::VL.Core.CompilerServices.CreateNewAttribute]
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="UkmmXsBghGFMCsgR01w34Y", PersistentId="OzJKK4dhBtTPZSbSAUUfTB")]
[global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
[global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)20)]
[return: global::VL.Core.Import.PinAttribute(IsState=true)]
public static TranslationManipulator_C Create([global::VL.Core.Import.PinAttribute(Name="Node Context", Visibility=VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context)
{
// Tags the context with this definition and marks it mutable before construction, so child
// contexts created in __Create__ derive from it.
Node_Context = Node_Context.WithDefinitionId("UkmmXsBghGFMCsgR01w34Y", "DSeNFrZo28YPK8PXJUskZC").WithIsImmutable(false);
var instance = new TranslationManipulator_C(Node_Context, VL.Core.PatchedObject.NewIdentity());
// __Create__ does the real setup: it creates the BoxMesh, group and frame-difference nodes and
// reads the box mesh.
return instance.__Create__(Node_Context);
}
/// <summary>
/// Creates an instance of TranslationManipulator_C, reporting recursion if one is already being constructed.
/// </summary>
[global::VL.Core.CompilerServices.CreateDefaultAttribute]
[global::VL.AppServices.CompilerServices.ElementAttribute]
[global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
[global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)28)]
[return: global::VL.Core.Import.PinAttribute(IsState = true)]
public static TranslationManipulator_C CreateDefault()
{
// A non-null marker means this thread is already inside CreateDefault for this type, so the nested
// request goes to ReportRecursive.
if ((object)__instanceBeingConstructed__ != null)
{
return global::VL.AppServices.CompilationHelper.ReportRecursive<TranslationManipulator_C>(__instanceBeingConstructed__);
}

try
{
// No context is passed in, so the current root context is tagged instead; __CreateDefault__ fills
// neutral values and creates no child nodes.
return (__instanceBeingConstructed__ = new TranslationManipulator_C(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("UkmmXsBghGFMCsgR01w34Y", "DSeNFrZo28YPK8PXJUskZC").WithIsImmutable(false), VL.Core.PatchedObject.NewIdentity())).__CreateDefault__();
}
finally
{
// Cleared in finally so that a constructor that throws does not leave later calls on this thread
// treated as recursive.
__instanceBeingConstructed__ = null;
}
}
/// <summary>
/// Hittest (Stride Models)
/// </summary>
/// <param name="Hovered">Output</param>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="UkmmXsBghGFMCsgR01w34Y", PersistentId="LMlkDu2Wx9RNbVsmZ4kFFx")]
[global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
[global::VL.Core.Import.NameAttribute("Hittest")]
[global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)20)]
[return: global::VL.Core.Import.PinAttribute(IsState = true)]
public TranslationManipulator_C Hittest_([global::VL.Core.Import.PinAttribute(Name="Hovered")] out bool Hovered_Out)
{
var nodeContext = this.__GetContext__();
// Inputs are copied from fields written earlier by SetValues_ (ray, transform, sizes) and Update
// (Center_Enabled).
bool centerEnabled = Center_Enabled;
float centerSize = Center_Size;
float pickOffset = Pick_Offset;
global::Stride.Core.Mathematics.Ray ray = Ray;
global::Stride.Core.Mathematics.Matrix transformation = Transformation;
VL.Lib.Collections.Spread<bool> noActiveAxis = NoActiveAxis;
VL.Lib.Collections.Spread<global::VL.Lib.Mathematics.OrientedBoundingBox> modelToHit = Model_To_Hit;
bool centerHit;
bool centerMissed;
VL.Lib.Collections.Spread<bool> activeAxis;
bool anyAxisHit;
HitTestState state;
bool hovered;
// The center sphere is tested first; its radius is Center_Size widened by Pick_Offset, for example
// 0.12 + 0.12 × 0.5 = 0.18.
if (centerEnabled)
{
float offset;
_CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply(centerSize, pickOffset, out offset);
float radius;
_CoreLibBasics_.Primitive.Float32._Operations_.OperatorPlus(centerSize, offset, out radius);
global::Stride.Core.Mathematics.Vector3 center;
// CenterOrigin is the zero vector, so the sphere sits at the origin moved by Transformation.
_CoreLibBasics_._3D.Vector3._Operations_.Transform(CenterOrigin, transformation, out center);
global::Stride.Core.Mathematics.BoundingSphere sphere;
_CoreLibBasics_._3D.Sphere._Operations_.Sphere_Join(center, radius, out sphere);
bool intersects;
global::Stride.Core.Mathematics.Vector3 intersection;
// Only the hit flag is used; the intersection point is dropped.
_CoreLibBasics_._3D.Collision._Operations_.RayIntersectsSphere(ray, sphere, out intersects, out intersection);
centerHit = intersects;
}
else
{
centerHit = false;
}
_CoreLibBasics_.Primitive.Boolean._Operations_.NOT(centerHit, out centerMissed);
// Restores the HitTestState kept from the previous call; it is null on the first call.
state = global::VL.AppServices.CompilationHelper.Restore<HitTestState>(__if_OS03AcdBMRvQLIVjrpCK16, nodeContext);
// Axes are tested only when the center was missed, so the center takes priority: a ray through
// both the sphere and an axis box reports only the center.
if (centerMissed)
{
if (state == null)
{
// First call: starts with an empty HitResults spread for the builder to compare against.
state = new HitTestState() { HitResults = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>() };
}

// Latch that allows at most one true entry: the first box in list order that the ray hits wins,
// even if a later box is nearer. For example, a ray through boxes 1 and 2 gives [false, true,
// false].
bool alreadyHit = false;

// The builder is seeded with the previous HitResults (16 is a capacity hint), so an unchanged
// result can reuse the old spread.
var builder = global::VL.Core.Utils.CollectionBuilders.GetBuilder<bool>(state.HitResults, 16);
VL.Lib.Collections.Spread<bool> hits;
try
{
System.ReadOnlySpan<global::VL.Lib.Mathematics.OrientedBoundingBox> boxes = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<global::VL.Lib.Mathematics.OrientedBoundingBox>(modelToHit);
// One result is added per box, so the result spread always has the same length as Model_To_Hit; an
// empty hit model gives an empty spread.
for (int i = 0; i < boxes.Length; i++)
{
global::VL.Lib.Mathematics.OrientedBoundingBox box = boxes[i];
bool notHitYet;
_CoreLibBasics_.Primitive.Boolean._Operations_.NOT(alreadyHit, out notHitYet);
bool hitSoFar;
bool hit;
if (notHitYet)
{
global::VL.Lib.Mathematics.OrientedBoundingBox worldBox;
// Hit boxes are stored in local space, so each is moved by Transformation before the world-space
// ray test.
_CoreLibBasics_._3D.Box._Operations_.Transform(box, transformation, out worldBox);
bool intersects;
global::Stride.Core.Mathematics.Vector3 intersection;
_CoreLibBasics_._3D.Collision._Operations_.RayIntersectsBox(worldBox, ray, out intersects, out intersection);
hitSoFar = intersects;
hit = intersects;
}
else
{
// Once an earlier box has hit, the latch stays set and every later entry is false without being
// tested.
hitSoFar = alreadyHit;
hit = false;
}

builder.Add(hit);
alreadyHit = hitSoFar;
}
}
finally
{
// Commit sits in finally so the builder is closed even if a ray test throws.
hits = builder.Commit();
}
// True when any entry is true; an empty spread gives false.
_VL_Collections_.Collections.Sequence._Operations_.OR_Spectral((System.Collections.Generic.IEnumerable<bool>)hits, out anyAxisHit);
activeAxis = hits;

// Keeps this result for the next call's builder.
state.HitResults = hits;
__if_OS03AcdBMRvQLIVjrpCK16 = state;
}
else
{
// On a center hit, every axis flag is cleared with the shared three-false spread.
activeAxis = noActiveAxis;
anyAxisHit = false;
}
// Hovered is true for a hit on any axis or on the center.
_CoreLibBasics_.Primitive.Boolean._Operations_.OR(anyAxisHit, centerHit, out hovered);
// Both outputs are written back to fields, where Move_ and Draw_ read them.
Active_Center = centerHit;
Active_Axis = activeAxis;
Hovered_Out = hovered;
return this;
}
/// <summary>
/// Update (Stride Models)
/// </summary>
/// <param name="Center Enabled"></param>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="UkmmXsBghGFMCsgR01w34Y", PersistentId="Nakyz6juijCQWGBr7EgaOQ")]
[global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
[global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)20)]
[return: global::VL.Core.Import.PinAttribute(IsState = true)]
public TranslationManipulator_C Update([global::VL.Core.Import.PinAttribute(Name="Center Enabled")] bool Center_Enabled_In)
{
// Writes the constant BoxMeshSize to the BoxMesh node's first input on every call; Box_Mesh was
// read from that node once in __Create__ and is not read again here.
var boxSize = BoxMeshSize;
// Later Hittest_ and Draw_ calls read this flag, so it takes effect on their next run.
Center_Enabled = Center_Enabled_In;
var node = __p_AWTWnL6HuXxP6nKhHfAAFb;
// Relies on the BoxMesh node created by __Create__; __CreateDefault__ leaves that field null.
VL.AppServices.CompilationHelper.WritePin<global::Stride.Core.Mathematics.Vector3>(node.Inputs[0], ref boxSize);
__p_AWTWnL6HuXxP6nKhHfAAFb = node;
return this;
}
/// <summary>
/// Draw (Stride Models)
/// </summary>
/// <param name="Colors"></param>
/// <param name="Output">Output</param>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="UkmmXsBghGFMCsgR01w34Y", PersistentId="RKXjznn12iHMIZRo0mUVOV")]
[global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
[global::VL.Core.Import.NameAttribute("Draw")]
[global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)20)]
[return: global::VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
public TranslationManipulator_C Draw_([global::VL.Core.Import.PinAttribute(Name="Colors")] Colors_R Colors_In, [global::VL.Core.Import.PinAttribute(Name="Output")] out global::Stride.Rendering.IGraphicsRendererBase Output_Out)
{
// Axis flags, box lists and matrices are all taken from fields, so Draw_ shows the state left by
// the latest SetValues_, Hittest_ and Update calls.
var nodeContext = this.__GetContext__();
var activeAxis = this.Active_Axis;
var modelToDraw = Model_To_Draw;
var transformation = Transformation;
var boxMesh = this.Box_Mesh;
var centerEnabled = Center_Enabled;
var activeCenter = Active_Center;
var translationMatrix = Translation_Matrix;
var centerSize = Center_Size;
VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Color4> firstAxisColors;
VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Color4> secondAxisColors;
// Colors_In supplies two colour lists for the axes; each axis takes its entry from one list or the
// other depending on its active flag.
Colors_In.Axis(out firstAxisColors, out secondAxisColors);
var axisEnumerator = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<bool>(activeAxis).GetEnumerator();
var firstColorEnumerator = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<global::Stride.Core.Mathematics.Color4>(firstAxisColors).GetEnumerator();
var secondColorEnumerator = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<global::Stride.Core.Mathematics.Color4>(secondAxisColors).GetEnumerator();
var boxEnumerator = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<global::VL.Lib.Mathematics.OrientedBoundingBox>(modelToDraw).GetEnumerator();
// Reuses the lifetime manager from the previous call; a default one (first call) is replaced by a
// fresh manager with an empty list.
var loop = !__loop_EMF3W6ZFmzmQXui50htzBV.IsDefault
? __loop_EMF3W6ZFmzmQXui50htzBV
: new VL.AppServices.CompilerServices.Intrinsics.LifetimeManager(new System.Collections.Generic.List<object>());
var iterator = loop.GetIterator(nodeContext);
// Builder seeded with the previous renderer spread so an unchanged set of renderers can be reused.
var renderersBuilder = global::VL.Core.Utils.CollectionBuilders.GetBuilder<_VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C>(__cp_R57FZX92f03QE8iSgaGLbJ, 16);
VL.Lib.Collections.Spread<_VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C> axisRenderers;
try
{
// Advances all four lists together and stops at the shortest, so three flags but only two boxes
// yield two axis renderers.
while (axisEnumerator.MoveNext() && firstColorEnumerator.MoveNext() && secondColorEnumerator.MoveNext() && boxEnumerator.MoveNext())
{
bool axisActive = axisEnumerator.Current;
global::Stride.Core.Mathematics.Color4 firstColor = firstColorEnumerator.Current;
global::Stride.Core.Mathematics.Color4 secondColor = secondColorEnumerator.Current;
global::VL.Lib.Mathematics.OrientedBoundingBox box = boxEnumerator.Current;
AxisRendererState axisState;
// Gets the state stored at this index by the last Draw_; new state is made only when the loop runs
// longer than before.
if (!iterator.MoveNext<AxisRendererState>(out axisState))
{
// First use of this index: creates a mesh renderer with alpha blending and its own
// ConstantColorShader node, and registers both with the iterator.
axisState = new AxisRendererState();
iterator.Add((object)axisState);
global::Stride.Graphics.BlendStateDescription blendState;
_VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.BlendStateDescription._Operations_.AlphaBlend(out blendState);
var newRenderer = _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C.Create(nodeContext.CreateSubContext("UkmmXsBghGFMCsgR01w34Y", "DIVgFIkPFj2Po3FvFzhOx1"));
axisState.Renderer = newRenderer;
axisState.Shader = VL.AppServices.CompilationHelper.CreateNodeById(nodeContext.CreateSubContext("UkmmXsBghGFMCsgR01w34Y", "FxHebxm1ObIFhF1tdDSMtg"), "ConstantColorShader", "Stride.Rendering.DrawShaders");
newRenderer = newRenderer.SetBlendState(blendState);
axisState.Renderer = newRenderer;
}
global::Stride.Core.Mathematics.Color4 color;
// Picks this axis's colour from the two list entries by its active flag.
_CoreLibBasics_.Control._Operations_.Switch_Boolean<global::Stride.Core.Mathematics.Color4>(axisActive, firstColor, secondColor, out color);
var shader = axisState.Shader;
// The shader's first input takes the colour and its second input the world matrix; the effect is
// read only after both are written.
VL.AppServices.CompilationHelper.WritePin<global::Stride.Core.Mathematics.Color4>(shader.Inputs[0], ref color);
global::Stride.Core.Mathematics.Vector3 size;
// The unit box mesh is scaled to the box size, left unrotated and moved to the box center, then
// placed with Transformation. For example, a box of size (1, 0.02, 0.02) centered at (0.5, 0, 0)
// becomes a thin bar along X from 0 to 1.
_CoreLibBasics_._3D.Box._Operations_.GetSize(box, out size);
global::Stride.Core.Mathematics.Vector3 center;
_CoreLibBasics_._3D.Box._Operations_.Center(box, out center);
global::Stride.Core.Mathematics.Vector3 rotation = NoRotation;
global::Stride.Core.Mathematics.Matrix world;
_CoreLibBasics_._3D.Transform._Operations_.TransformSRT(transformation, size, rotation, center, out world);
VL.AppServices.CompilationHelper.WritePin<global::Stride.Core.Mathematics.Matrix>(shader.Inputs[1], ref world);
VL.Stride.Rendering.IEffect effect;
VL.AppServices.CompilationHelper.ReadPin<VL.Stride.Rendering.IEffect>(shader.Outputs[0], out effect);
var renderer = axisState.Renderer;
renderer = renderer.SetEffect(effect);
// Hands the shared box mesh and the updated effect to the renderer, which returns the renderer to
// keep.
renderer = renderer.Update(boxMesh, 1, "Mesh Renderer", true);
axisState.Shader = shader;
axisState.Renderer = renderer;
// Stores the updated state back at this index for the next call.
iterator.Update((object)axisState);
renderersBuilder.Add(renderer);
}
}
finally
{
// In finally so the per-index states and the renderer spread are stored for the next call even if
// an iteration throws.
loop = iterator.Commit();
__loop_EMF3W6ZFmzmQXui50htzBV = loop;
axisRenderers = renderersBuilder.Commit();
__cp_R57FZX92f03QE8iSgaGLbJ = axisRenderers;
}
System.Collections.Generic.IReadOnlyList<global::Stride.Rendering.IGraphicsRendererBase> axisRendererList = axisRenderers;
global::VL.Stride.Rendering.GraphicsRendererGroup axisGroup = __p_MtbkUnOkdgxLZwYFyxIelI;
// Refreshes the axis group with this call's renderers; the group itself is kept in its field.
_VL_Stride_Rendering_.Stride.Rendering.Group_Spectral._Operations_.Update(axisGroup, axisRendererList, true, out axisGroup);
__p_MtbkUnOkdgxLZwYFyxIelI = axisGroup;
var colors = Colors_In;
_VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C centerRenderer;
// Restores the center state from the previous call; it is null until the center has been drawn
// once.
CenterRendererState centerState = VL.AppServices.CompilationHelper.Restore<CenterRendererState>(__if_O2kh6wOWvicMD29t3PUfm9, nodeContext);
if (centerEnabled)
{
// Creates the sphere's renderer, shader and SphereMesh nodes on first use and keeps them in the
// state.
if (centerState == null)
{
centerState = new CenterRendererState();
centerState.Renderer = _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C.Create(nodeContext.CreateSubContext("UkmmXsBghGFMCsgR01w34Y", "IBrZ42Gqv3mVbwlLlVaDkP"));
centerState.Shader = VL.AppServices.CompilationHelper.CreateNodeById(nodeContext.CreateSubContext("UkmmXsBghGFMCsgR01w34Y", "RoxR3jQLiLELtjJdP3wgW5"), "ConstantColorShader", "Stride.Rendering.DrawShaders");
centerState.SphereMesh = VL.AppServices.CompilationHelper.CreateNodeById(nodeContext.CreateSubContext("UkmmXsBghGFMCsgR01w34Y", "PYRIfdKryGdBHn4SacO7H3"), "SphereMesh", "Stride.Models.Meshes");
}
// SphereTessellation is a constant 10.
int tessellation = SphereTessellation;
global::Stride.Core.Mathematics.Color4 firstCenterColor;
global::Stride.Core.Mathematics.Color4 secondCenterColor;
colors.Center(out firstCenterColor, out secondCenterColor);
global::Stride.Core.Mathematics.Color4 centerColor;
// Picks the center colour from the two center colours by Active_Center, the same way the axes do.
_CoreLibBasics_.Control._Operations_.Switch_Boolean<global::Stride.Core.Mathematics.Color4>(activeCenter, firstCenterColor, secondCenterColor, out centerColor);
var centerShader = centerState.Shader;
VL.AppServices.CompilationHelper.WritePin<global::Stride.Core.Mathematics.Color4>(centerShader.Inputs[0], ref centerColor);
// The sphere is placed with Translation_Matrix, not Transformation.
VL.AppServices.CompilationHelper.WritePin<global::Stride.Core.Mathematics.Matrix>(centerShader.Inputs[1], ref translationMatrix);
VL.Stride.Rendering.IEffect centerEffect;
VL.AppServices.CompilationHelper.ReadPin<VL.Stride.Rendering.IEffect>(centerShader.Outputs[0], out centerEffect);
var sphereRenderer = centerState.Renderer;
sphereRenderer = sphereRenderer.SetEffect(centerEffect);
global::Stride.Graphics.BlendStateDescription centerBlendState;
_VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.BlendStateDescription._Operations_.AlphaBlend(out centerBlendState);
// Alpha blending is set on every call here, while axis renderers receive it once when they are
// created.
sphereRenderer = sphereRenderer.SetBlendState(centerBlendState);
var sphereMeshNode = centerState.SphereMesh;
// Center_Size goes to the sphere node's first input and the tessellation to its second; the mesh
// is read after both are written.
VL.AppServices.CompilationHelper.WritePin<float>(sphereMeshNode.Inputs[0], ref centerSize);
VL.AppServices.CompilationHelper.WritePin<int>(sphereMeshNode.Inputs[1], ref tessellation);
global::Stride.Rendering.Mesh sphereMesh;
VL.AppServices.CompilationHelper.ReadPin<global::Stride.Rendering.Mesh>(sphereMeshNode.Outputs[0], out sphereMesh);
sphereRenderer = sphereRenderer.Update(sphereMesh, 1, "Mesh Renderer", true);
centerRenderer = sphereRenderer;
centerState.Shader = centerShader;
centerState.Renderer = sphereRenderer;
centerState.SphereMesh = sphereMeshNode;
// Stores the state back so its nodes are reused on the next call.
__if_O2kh6wOWvicMD29t3PUfm9 = centerState;
}
else
{
// With the center disabled, a default renderer takes the second slot; any existing
// CenterRendererState is left untouched in its field and reused if the center is enabled again.
centerRenderer = _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C.CreateDefault();
}
global::Stride.Rendering.IGraphicsRendererBase centerItem = centerRenderer;
global::Stride.Rendering.IGraphicsRendererBase axesItem = axisGroup;
_VL_Stride_Rendering_.Stride.Rendering.Group_P group = __p_ET3k1ToXT7HOXGYFwQlYZY;
// Builds the outer group's two-item input in a fixed order, axes first and center second, reusing
// the previous spread.
var inputBuilder = VL.Core.Utils.CollectionBuilders.GetBuilder<global::Stride.Rendering.IGraphicsRendererBase>(__pin_group_Input_In_ET3k1ToXT7HOXGYFwQlYZY, 2);
inputBuilder.Add(axesItem);
inputBuilder.Add(centerItem);
var groupInput = inputBuilder.Commit();
__pin_group_Input_In_ET3k1ToXT7HOXGYFwQlYZY = groupInput;
global::VL.Stride.Rendering.GraphicsRendererGroup groupOutput;
// The group's output renderer becomes the Draw_ result; the updated group is stored for the next
// call.
group = group.Update(groupInput, true, out groupOutput);
__p_ET3k1ToXT7HOXGYFwQlYZY = group;
Output_Out = groupOutput;
return this;
}
/// <summary>
/// Move (Stride Models)
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="UkmmXsBghGFMCsgR01w34Y", PersistentId="PDkXHndD6JVPFkcGqG5LAn")]
[global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
[global::VL.Core.Import.NameAttribute("Move")]
[global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)20)]
[return: global::VL.Core.Import.PinAttribute(IsState = true)]
public TranslationManipulator_C Move_()
{
var gizmoPosition = Gizmo_Position;
var activeCenter = Active_Center;
var mousePos = Mouse_Position;
var viewProj = View_Projection;
var activeAxis = Active_Axis;
var rm = Rotation_Matrix;
bool moveAlongAxis;
// Axis movement is the opposite case of center movement, so exactly one of the two branches below
// supplies the result.
_CoreLibBasics_.Primitive.Boolean._Operations_.NOT(activeCenter, out moveAlongAxis);
global::Stride.Core.Mathematics.Vector3 viewDelta;
System.Collections.Generic.IEnumerable<bool> axes;
global::Stride.Core.Mathematics.Vector3 delta;
// View-plane movement of the gizmo position toward the mouse is computed only when the center is
// active; otherwise it is the zero vector.
if (activeCenter)
{
global::Stride.Core.Mathematics.Vector3 inView;
_Operations_.MoveInView(gizmoPosition, mousePos, viewProj, out inView);
viewDelta = inView;
}
else
{
viewDelta = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
}
axes = activeAxis;
// When the center is not active, the axis flags are turned into a vector, rotated into world space
// by Rotation_Matrix, and the mouse movement is measured along it from Gizmo_Position. This path
// runs even when no axis flag is set.
if (moveAlongAxis)
{
global::Stride.Core.Mathematics.Vector3 axis;
_Operations_.ToVector(axes, out axis);
global::Stride.Core.Mathematics.Vector3 worldAxis;
_CoreLibBasics_._3D.Vector3._Operations_.Transform(axis, rm, out worldAxis);
global::Stride.Core.Mathematics.Vector3 axisDelta;
_Operations_.MoveAlongAxis(gizmoPosition, worldAxis, mousePos, viewProj, out axisDelta);
delta = axisDelta;
}
else
{
delta = viewDelta;
}
// Stored for Split to read.
Delta = delta;
return this;
}
/// <summary>
/// Split (Stride Models)
/// </summary>
/// <param name="Delta">Output</param>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="UkmmXsBghGFMCsgR01w34Y", PersistentId="UgoGHeuKLnVOlR5HuIk5vY")]
[global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
[global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)20)]
[return: global::VL.Core.Import.PinAttribute(IsState = true)]
public TranslationManipulator_C Split([global::VL.Core.Import.PinAttribute(Name="Delta")] out global::Stride.Core.Mathematics.Vector3 Delta_Out)
{
var delta = Delta;
var frameDifference = __p_FxjndYvWeomMZXHkWl7gXN;
global::Stride.Core.Mathematics.Vector3 difference;
// The frame-difference node is stateful and stored back after each update, so its output depends
// on the sequence of Delta values it has received, not only on the current one.
frameDifference = frameDifference.Update<__AdaptiveImplementations__UkmmXsBghGFMCsgR01w34Y>(delta, out difference);
__p_FxjndYvWeomMZXHkWl7gXN = frameDifference;
Delta_Out = difference;
return this;
}
/// <summary>
/// SetValues (Stride Models.TranslationManipulator)
/// </summary>
/// <param name="Transformation"></param>
/// <param name="Mouse Position"></param>
/// <param name="Gizmo Position"></param>
/// <param name="Translation Matrix"></param>
/// <param name="Rotation Matrix"></param>
/// <param name="View Projection"></param>
/// <param name="Gizmo Size"></param>
/// <param name="Thickness"></param>
/// <param name="Pick Offset"></param>
/// <param name="Ray"></param>
/// <param name="Orientation"></param>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="UkmmXsBghGFMCsgR01w34Y", PersistentId="NTE7Sewa59qLFcmbEbt200")]
[global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
[global::VL.Core.Import.NameAttribute("SetValues")]
[global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)20)]
[return: global::VL.Core.Import.PinAttribute(IsState = true)]
public TranslationManipulator_C SetValues_([global::VL.Core.Import.PinAttribute(Name="Transformation")] global::Stride.Core.Mathematics.Matrix Transformation_In, [global::VL.Core.Import.PinAttribute(Name="Mouse Position")] global::Stride.Core.Mathematics.Vector2 Mouse_Position_In, [global::VL.Core.Import.PinAttribute(Name="Gizmo Position")] global::Stride.Core.Mathematics.Vector3 Gizmo_Position_In, [global::VL.Core.Import.PinAttribute(Name="Translation Matrix")] global::Stride.Core.Mathematics.Matrix Translation_Matrix_In, [global::VL.Core.Import.PinAttribute(Name="Rotation Matrix")] global::Stride.Core.Mathematics.Matrix Rotation_Matrix_In, [global::VL.Core.Import.PinAttribute(Name="View Projection")] global::Stride.Core.Mathematics.Matrix View_Projection_In, [global::VL.Core.Import.PinAttribute(Name="Gizmo Size")] float Gizmo_Size_In, [global::VL.Core.Import.PinAttribute(Name="Thickness")] float Thickness_In, [global::VL.Core.Import.PinAttribute(Name="Pick Offset")] float Pick_Offset_In, [global::VL.Core.Import.PinAttribute(Name="Ray")] global::Stride.Core.Mathematics.Ray Ray_In, [global::VL.Core.Import.PinAttribute(Name="Orientation")] global::VL.Stride.Rendering.Models.TransformOrientation Orientation_In)
{
var nodeContext = this.__GetContext__();
// Read before the fields are overwritten; it is used only when the cache recomputes.
float initialCenterSize = Initial_Center_Size;
Transformation = Transformation_In;
Mouse_Position = Mouse_Position_In;
Gizmo_Position = Gizmo_Position_In;
Translation_Matrix = Translation_Matrix_In;
Rotation_Matrix = Rotation_Matrix_In;
View_Projection = View_Projection_In;
Gizmo_Size = Gizmo_Size_In;
float gizmoSize = Gizmo_Size_In;
float thickness = Thickness_In;
float pickOffset = Pick_Offset_In;
var cache = __cache_MHsTwiSN3SWLqLsIaCIPH7;
// Both creation paths set the cache to null, so the first call builds one seeded with two empty
// box lists and a center size of 0.
if ((object)cache == null)
{
cache = new VL.AppServices.CompilerServices.Intrinsics.CacheManager<(float, float, float), (VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox>, VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox>, float)>((_VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.Mathematics.OrientedBoundingBox>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.Mathematics.OrientedBoundingBox>(), 0f));
}
// Only these three values are the cache key, so a change to Initial_Center_Size alone does not
// refresh Center_Size until one of them changes.
var inputs = (gizmoSize, thickness, pickOffset);
var outputs = cache.Outputs;
if (cache.InputsChanged(inputs))
{
VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> drawModel;
// Draw boxes use the plain thickness.
_VL_Stride_Rendering_Gizmo_.Stride.Models.TranslationManipulator._Operations_.TranslationModel(gizmoSize, thickness, out drawModel);
float centerSize;
// Center size is the gizmo size times Initial_Center_Size, for example 1 × 0.08 = 0.08.
_CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply(gizmoSize, initialCenterSize, out centerSize);
float offset;
// Hit boxes are built with thickness plus thickness × pick offset, for example 0.02 + 0.02 × 2 =
// 0.06, so they are easier to hit than the drawn bars.
_CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply(thickness, pickOffset, out offset);
float hitThickness;
_CoreLibBasics_.Primitive.Float32._Operations_.OperatorPlus(thickness, offset, out hitThickness);
VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> hitModel;
_VL_Stride_Rendering_Gizmo_.Stride.Models.TranslationManipulator._Operations_.TranslationModel(gizmoSize, hitThickness, out hitModel);
outputs = (drawModel, hitModel, centerSize);
// Stores the new outputs with the new key; the Update result replaces the cache reference.
cache = cache.Update(inputs, nodeContext.IsImmutable, false, (object)null, outputs);
}
else
{
// Key unchanged: the cache is still told about the inputs, but the stored outputs read above are
// reused.
cache.Update(inputs, nodeContext.IsImmutable, false);
}
__cache_MHsTwiSN3SWLqLsIaCIPH7 = cache;
Thickness = Thickness_In;
Pick_Offset = Pick_Offset_In;
Ray = Ray_In;
// Every call reassigns the three derived fields from the cache outputs, whether they were
// recomputed or cached.
Model_To_Draw = outputs.Item1;
Model_To_Hit = outputs.Item2;
Center_Size = outputs.Item3;
return this;
}
/// <summary>
/// ResetHit (Stride Models)
/// </summary>
[global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="UkmmXsBghGFMCsgR01w34Y", PersistentId="Gl9dTPitn8HLdVF7ShUn7I")]
[global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
[global::VL.Core.Import.NameAttribute("ResetHit")]
[global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)20)]
[return: global::VL.Core.Import.PinAttribute(IsState = true)]
public TranslationManipulator_C ResetHit_()
{
// Clears the axis flags to three falses; Active_Center keeps its value.
var inputList = ResetActiveAxis;
Active_Axis = inputList;
return this;
}
[VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)20)]
[return: VL.Core.Import.PinAttribute(IsState = true)]
public TranslationManipulator_C __Create__([global::VL.Core.Import.PinAttribute(Name="Node Context", Visibility=VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
{
// Throws InsufficientExecutionStackException when the stack is nearly exhausted, which stops
// deeply nested node construction before an overflow.
System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
var nodeContext = Node_Context;
this.__pin_group_Input_In_ET3k1ToXT7HOXGYFwQlYZY = null;
var initialCenterSize = DefaultInitialCenterSize;
var initialActiveAxis = InitialActiveAxis;
var node = __p_AWTWnL6HuXxP6nKhHfAAFb;
// Creates the BoxMesh child node in a child context, and its mesh is read immediately so Box_Mesh
// is set before the first Draw_.
node = VL.AppServices.CompilationHelper.CreateNodeById(nodeContext.CreateSubContext("UkmmXsBghGFMCsgR01w34Y","AWSGiE3YfFcZ0qAnHiCLCj"), "BoxMesh", "Stride.Models.Meshes");
__p_AWTWnL6HuXxP6nKhHfAAFb = node;
{
global::Stride.Rendering.Mesh m;VL.AppServices.CompilationHelper.ReadPin<global::Stride.Rendering.Mesh>(node.Outputs[0],out m);
__p_AWTWnL6HuXxP6nKhHfAAFb = node;
Box_Mesh = m;
}
// Sets the center factor (0.08) and three false axis flags; the default assignments below leave
// these two fields alone.
Initial_Center_Size = initialCenterSize;
Active_Axis = initialActiveAxis;
var spectralGroup =this.__p_MtbkUnOkdgxLZwYFyxIelI;
// Creates the axis group, the outer group and the frame-difference node, which Draw_ and Split
// update in place later.
_VL_Stride_Rendering_.Stride.Rendering.Group_Spectral._Operations_.Create(nodeContext.CreateSubContext("UkmmXsBghGFMCsgR01w34Y","MtbkUnOkdgxLZwYFyxIelI"), out spectralGroup);
__p_MtbkUnOkdgxLZwYFyxIelI = spectralGroup;
var group =this.__p_ET3k1ToXT7HOXGYFwQlYZY;
group = _VL_Stride_Rendering_.Stride.Rendering.Group_P.Create(nodeContext.CreateSubContext("UkmmXsBghGFMCsgR01w34Y","ET1f5VrYH7DFPJSVgCdXKD"));
__p_ET3k1ToXT7HOXGYFwQlYZY = group;
var frameDifference =this.__p_FxjndYvWeomMZXHkWl7gXN;
frameDifference = _CoreLibBasics_.Animation.FrameBased.FrameDifference_P<global::Stride.Core.Mathematics.Vector3>.Create<__AdaptiveImplementations__UkmmXsBghGFMCsgR01w34Y>(nodeContext.CreateSubContext("UkmmXsBghGFMCsgR01w34Y","FxneiXvZngwOAAUeXb7xTV"));
__p_FxjndYvWeomMZXHkWl7gXN = frameDifference;
// The remaining fields get neutral values; the cache is null so the first SetValues_ builds it.
this.Model_To_Draw = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.Mathematics.OrientedBoundingBox>();
this.Model_To_Hit = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.Mathematics.OrientedBoundingBox>();
this.Pick_Offset = 0.0f;
this.Gizmo_Size = 0.0f;
this.Transformation = _CoreLibBasics_._3D.Matrix._Operations_.CreateDefault();
this.Gizmo_Position = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
this.View_Projection = _CoreLibBasics_._3D.Matrix._Operations_.CreateDefault();
this.Mouse_Position = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
this.Active_Center = false;
this.Rotation_Matrix = _CoreLibBasics_._3D.Matrix._Operations_.CreateDefault();
this.Thickness = 0.0f;
this.Delta = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
this.Ray = default(global::Stride.Core.Mathematics.Ray);
this.Center_Enabled = false;
this.Translation_Matrix = _CoreLibBasics_._3D.Matrix._Operations_.CreateDefault();
this.Center_Size = 0.0f;
this.__loop_EMF3W6ZFmzmQXui50htzBV = default(global::VL.AppServices.CompilerServices.Intrinsics.LifetimeManager);
this.__cp_R57FZX92f03QE8iSgaGLbJ = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C>();
this.__cache_MHsTwiSN3SWLqLsIaCIPH7 = null;
return this;
}

/// <summary>
/// Creates an instance of TranslationManipulator_C.
/// </summary>
[VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)28)]
[return: VL.Core.Import.PinAttribute(IsState = true)]
public TranslationManipulator_C __CreateDefault__()
{
// Fills neutral values without creating the BoxMesh node or the axis group, which stay null.
// Active_Axis becomes an empty spread and Initial_Center_Size becomes 0, unlike the values
// __Create__ sets.
this.__pin_group_Input_In_ET3k1ToXT7HOXGYFwQlYZY = null;
this.Model_To_Draw = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.Mathematics.OrientedBoundingBox>();
this.Model_To_Hit = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.Mathematics.OrientedBoundingBox>();
this.Pick_Offset = 0.0f;
this.Gizmo_Size = 0.0f;
this.Active_Axis = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
this.Transformation = _CoreLibBasics_._3D.Matrix._Operations_.CreateDefault();
this.Gizmo_Position = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
this.View_Projection = _CoreLibBasics_._3D.Matrix._Operations_.CreateDefault();
this.Mouse_Position = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
this.Active_Center = false;
this.Rotation_Matrix = _CoreLibBasics_._3D.Matrix._Operations_.CreateDefault();
this.Thickness = 0.0f;
this.Delta = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
this.Ray = default(global::Stride.Core.Mathematics.Ray);
this.Center_Enabled = false;
this.Translation_Matrix = _CoreLibBasics_._3D.Matrix._Operations_.CreateDefault();
this.Initial_Center_Size = 0.0f;
this.Center_Size = 0.0f;
this.Box_Mesh = null;
this.__p_AWTWnL6HuXxP6nKhHfAAFb = null;
this.__loop_EMF3W6ZFmzmQXui50htzBV = default(global::VL.AppServices.CompilerServices.Intrinsics.LifetimeManager);
this.__cp_R57FZX92f03QE8iSgaGLbJ = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C>();
this.__p_MtbkUnOkdgxLZwYFyxIelI =null;
this.__p_ET3k1ToXT7HOXGYFwQlYZY = _VL_Stride_Rendering_.Stride.Rendering.Group_P.CreateDefault();
this.__p_FxjndYvWeomMZXHkWl7gXN = _CoreLibBasics_.Animation.FrameBased.FrameDifference_P<global::Stride.Core.Mathematics.Vector3>.CreateDefault<__AdaptiveImplementations__UkmmXsBghGFMCsgR01w34Y>();
this.__cache_MHsTwiSN3SWLqLsIaCIPH7 =null;
return this;
}
/// <summary>
/// The disposal calls sit in a finally block behind an empty try, so they run as one block that a
/// thread abort cannot interrupt.
/// </summary>
public void Dispose()
{try{}
finally
{
// Each owned node, group, cache, loop manager and state holder is disposed through
// ShieldedDisposeForManagedFields. Box_Mesh and the spread fields are not passed to it.
VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields((object)__p_FxjndYvWeomMZXHkWl7gXN);
VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields((object)__p_ET3k1ToXT7HOXGYFwQlYZY);
VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields((object)__p_MtbkUnOkdgxLZwYFyxIelI);
VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields((object)__p_AWTWnL6HuXxP6nKhHfAAFb);
VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields((object)__cache_MHsTwiSN3SWLqLsIaCIPH7);
VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__if_O2kh6wOWvicMD29t3PUfm9);
VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields((object)__loop_EMF3W6ZFmzmQXui50htzBV);
VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__if_OS03AcdBMRvQLIVjrpCK16);
}
}
/// <summary>
/// Each interface entry point makes the app host current when none is, then delegates to the
/// matching public method.
/// </summary>
IManipulator_I IManipulator_I.Hittest(out bool Hovered_Out)
{using(var frame =this.__GetAppHost__().MakeCurrentIfNone()){return Hittest_(out Hovered_Out);}
}
IManipulator_I IManipulator_I.Draw(Colors_R Colors_In, out global::Stride.Rendering.IGraphicsRendererBase Output_Out)
{using(var frame =this.__GetAppHost__().MakeCurrentIfNone()){return Draw_(Colors_In, out Output_Out);}
}
IManipulator_I IManipulator_I.Move()
{using(var frame =this.__GetAppHost__().MakeCurrentIfNone()){return Move_();}
}
IManipulator_I IManipulator_I.SetValues(global::Stride.Core.Mathematics.Matrix Transformation_In, global::Stride.Core.Mathematics.Vector2 Mouse_Position_In, global::Stride.Core.Mathematics.Vector3 Gizmo_Position_In, global::Stride.Core.Mathematics.Matrix Translation_Matrix_In, global::Stride.Core.Mathematics.Matrix Rotation_Matrix_In, global::Stride.Core.Mathematics.Matrix View_Projection_In, float Gizmo_Size_In, float Thickness_In, float Pick_Offset_In, global::Stride.Core.Mathematics.Ray Ray_In, global::VL.Stride.Rendering.Models.TransformOrientation Orientation_In)
{using(var frame =this.__GetAppHost__().MakeCurrentIfNone()){return SetValues_(Transformation_In, Mouse_Position_In, Gizmo_Position_In, Translation_Matrix_In, Rotation_Matrix_In, View_Projection_In, Gizmo_Size_In, Thickness_In, Pick_Offset_In, Ray_In, Orientation_In);}
}
IManipulator_I IManipulator_I.ResetHit()
{using(var frame =this.__GetAppHost__().MakeCurrentIfNone()){return ResetHit_();}
}
/// <summary>
/// Runs the public Dispose under the same app-host scope as the other interface methods.
/// </summary>
void global::System.IDisposable.Dispose()
{using(var frame =this.__GetAppHost__().MakeCurrentIfNone()){Dispose();}
}
/// <summary>
/// Leaves every field at its runtime default; Create or CreateDefault assign the working values.
/// </summary>
public TranslationManipulator_C()
{
}
public TranslationManipulator_C(VL.Core.NodeContext context, uint identity):base(context, identity)
{
}
/// <summary>
/// Shallow copy: the nodes, state holders, cache and spreads are shared by reference with the
/// source instance.
/// </summary>
public TranslationManipulator_C(TranslationManipulator_C other): base((VL.Core.PatchedObject)other)
{
this.Model_To_Draw = other.Model_To_Draw;
this.Model_To_Hit = other.Model_To_Hit;
this.Pick_Offset = other.Pick_Offset;
this.Gizmo_Size = other.Gizmo_Size;
this.Active_Axis = other.Active_Axis;
this.Transformation = other.Transformation;
this.Gizmo_Position = other.Gizmo_Position;
this.View_Projection = other.View_Projection;
this.Mouse_Position = other.Mouse_Position;
this.Active_Center = other.Active_Center;
this.Rotation_Matrix = other.Rotation_Matrix;
this.Thickness = other.Thickness;
this.Delta = other.Delta;
this.Ray = other.Ray;
this.Center_Enabled = other.Center_Enabled;
this.Translation_Matrix = other.Translation_Matrix;
this.Initial_Center_Size = other.Initial_Center_Size;
this.Center_Size = other.Center_Size;
this.Box_Mesh = other.Box_Mesh;
this.__if_OS03AcdBMRvQLIVjrpCK16 = other.__if_OS03AcdBMRvQLIVjrpCK16;
this.__p_AWTWnL6HuXxP6nKhHfAAFb = other.__p_AWTWnL6HuXxP6nKhHfAAFb;
this.__loop_EMF3W6ZFmzmQXui50htzBV = other.__loop_EMF3W6ZFmzmQXui50htzBV;
this.__cp_R57FZX92f03QE8iSgaGLbJ = other.__cp_R57FZX92f03QE8iSgaGLbJ;
this.__p_MtbkUnOkdgxLZwYFyxIelI = other.__p_MtbkUnOkdgxLZwYFyxIelI;
this.__if_O2kh6wOWvicMD29t3PUfm9 = other.__if_O2kh6wOWvicMD29t3PUfm9;
this.__p_ET3k1ToXT7HOXGYFwQlYZY = other.__p_ET3k1ToXT7HOXGYFwQlYZY;
this.__pin_group_Input_In_ET3k1ToXT7HOXGYFwQlYZY = other.__pin_group_Input_In_ET3k1ToXT7HOXGYFwQlYZY;
this.__p_FxjndYvWeomMZXHkWl7gXN = other.__p_FxjndYvWeomMZXHkWl7gXN;
this.__cache_MHsTwiSN3SWLqLsIaCIPH7 = other.__cache_MHsTwiSN3SWLqLsIaCIPH7;
}
/// <summary>
/// Each value is taken from the dictionary when present, otherwise the current field is kept. The
/// keys must match those used by __ReadProperty__, including the three whose key differs from the
/// field name.
/// </summary>
protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
{return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<global::VL.Lib.Mathematics.OrientedBoundingBox>>(values, "Model_To_Draw", ref Model_To_Draw), VL.AppServices.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<global::VL.Lib.Mathematics.OrientedBoundingBox>>(values, "Model_To_Hit", ref Model_To_Hit), VL.AppServices.CompilationHelper.GetValueOrExisting<float>(values, "Pick_Offset", ref Pick_Offset), VL.AppServices.CompilationHelper.GetValueOrExisting<float>(values, "Gizmo_Size", ref Gizmo_Size), VL.AppServices.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<bool>>(values, "Active_Axis", ref Active_Axis), VL.AppServices.CompilationHelper.GetValueOrExisting<global::Stride.Core.Mathematics.Matrix>(values, "Transformation", ref Transformation), VL.AppServices.CompilationHelper.GetValueOrExisting<global::Stride.Core.Mathematics.Vector3>(values, "Gizmo_Position", ref Gizmo_Position), VL.AppServices.CompilationHelper.GetValueOrExisting<global::Stride.Core.Mathematics.Matrix>(values, "View_Projection", ref View_Projection), VL.AppServices.CompilationHelper.GetValueOrExisting<global::Stride.Core.Mathematics.Vector2>(values, "Mouse_Position", ref Mouse_Position), VL.AppServices.CompilationHelper.GetValueOrExisting<bool>(values, "Active_Center", ref Active_Center), VL.AppServices.CompilationHelper.GetValueOrExisting<global::Stride.Core.Mathematics.Matrix>(values, "Rotation_Matrix", ref Rotation_Matrix), VL.AppServices.CompilationHelper.GetValueOrExisting<float>(values, "Thickness", ref Thickness), VL.AppServices.CompilationHelper.GetValueOrExisting<global::Stride.Core.Mathematics.Vector3>(values, "Delta", ref Delta), VL.AppServices.CompilationHelper.GetValueOrExisting<global::Stride.Core.Mathematics.Ray>(values, "Ray", ref Ray), VL.AppServices.CompilationHelper.GetValueOrExisting<bool>(values, "Center_Enabled", ref Center_Enabled), VL.AppServices.CompilationHelper.GetValueOrExisting<global::Stride.Core.Mathematics.Matrix>(values, "Translation_Matrix", ref Translation_Matrix), VL.AppServices.CompilationHelper.GetValueOrExisting<float>(values, "Initial_Center_Size", ref Initial_Center_Size), VL.AppServices.CompilationHelper.GetValueOrExisting<float>(values, "Center_Size", ref Center_Size), VL.AppServices.CompilationHelper.GetValueOrExisting<global::Stride.Rendering.Mesh>(values, "Box_Mesh", ref Box_Mesh), VL.AppServices.CompilationHelper.GetValueOrExisting<object>(values, "__if_OS03AcdBMRvQLIVjrpCK16", ref __if_OS03AcdBMRvQLIVjrpCK16), VL.AppServices.CompilationHelper.GetValueOrExisting<VL.Core.IVLNode>(values, "__p_AWSGiE3YfFcZ0qAnHiCLCj", ref __p_AWTWnL6HuXxP6nKhHfAAFb), VL.AppServices.CompilationHelper.GetValueOrExisting<VL.AppServices.CompilerServices.Intrinsics.LifetimeManager>(values, "__loop_EMF3W6ZFmzmQXui50htzBV", ref __loop_EMF3W6ZFmzmQXui50htzBV), VL.AppServices.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<_VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C>>(values, "__cp_R57FZX92f03QE8iSgaGLbJ", ref __cp_R57FZX92f03QE8iSgaGLbJ), VL.AppServices.CompilationHelper.GetValueOrExisting<global::VL.Stride.Rendering.GraphicsRendererGroup>(values, "__p_MtbkUnOkdgxLZwYFyxIelI", ref __p_MtbkUnOkdgxLZwYFyxIelI), VL.AppServices.CompilationHelper.GetValueOrExisting<object>(values, "__if_O2kh6wOWvicMD29t3PUfm9", ref __if_O2kh6wOWvicMD29t3PUfm9), VL.AppServices.CompilationHelper.GetValueOrExisting<_VL_Stride_Rendering_.Stride.Rendering.Group_P>(values, "__p_ET1f5VrYH7DFPJSVgCdXKD", ref __p_ET3k1ToXT7HOXGYFwQlYZY), VL.AppServices.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<global::Stride.Rendering.IGraphicsRendererBase>>(values, "__pin_group_Input_In_ET1f5VrYH7DFPJSVgCdXKD", ref __pin_group_Input_In_ET3k1ToXT7HOXGYFwQlYZY), VL.AppServices.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Animation.FrameBased.FrameDifference_P<global::Stride.Core.Mathematics.Vector3>>(values, "__p_FxneiXvZngwOAAUeXb7xTV", ref __p_FxjndYvWeomMZXHkWl7gXN), VL.AppServices.CompilationHelper.GetValueOrExisting<VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<float, float, float>,System.ValueTuple<VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox>, VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox>, float>>>(values, "__cache_MHsTwiSN3SWLqLsIaCIPH7", ref __cache_MHsTwiSN3SWLqLsIaCIPH7));
}
/// <summary>
/// Assigns every field on this instance and returns it, rather than building a new object.
/// </summary>
internal TranslationManipulator_C __WITH__(global::VL.Lib.Collections.Spread<global::VL.Lib.Mathematics.OrientedBoundingBox> Model_To_Draw, global::VL.Lib.Collections.Spread<global::VL.Lib.Mathematics.OrientedBoundingBox> Model_To_Hit, float Pick_Offset, float Gizmo_Size, global::VL.Lib.Collections.Spread<bool> Active_Axis, global::Stride.Core.Mathematics.Matrix Transformation, global::Stride.Core.Mathematics.Vector3 Gizmo_Position, global::Stride.Core.Mathematics.Matrix View_Projection, global::Stride.Core.Mathematics.Vector2 Mouse_Position, bool Active_Center, global::Stride.Core.Mathematics.Matrix Rotation_Matrix, float Thickness, global::Stride.Core.Mathematics.Vector3 Delta, global::Stride.Core.Mathematics.Ray Ray, bool Center_Enabled, global::Stride.Core.Mathematics.Matrix Translation_Matrix, float Initial_Center_Size, float Center_Size, global::Stride.Rendering.Mesh Box_Mesh, object __if_OS03AcdBMRvQLIVjrpCK16, VL.Core.IVLNode __p_AWTWnL6HuXxP6nKhHfAAFb, VL.AppServices.CompilerServices.Intrinsics.LifetimeManager __loop_EMF3W6ZFmzmQXui50htzBV, global::VL.Lib.Collections.Spread<_VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C> __cp_R57FZX92f03QE8iSgaGLbJ, global::VL.Stride.Rendering.GraphicsRendererGroup __p_MtbkUnOkdgxLZwYFyxIelI, object __if_O2kh6wOWvicMD29t3PUfm9, _VL_Stride_Rendering_.Stride.Rendering.Group_P __p_ET3k1ToXT7HOXGYFwQlYZY, global::VL.Lib.Collections.Spread<global::Stride.Rendering.IGraphicsRendererBase> __pin_group_Input_In_ET3k1ToXT7HOXGYFwQlYZY, _CoreLibBasics_.Animation.FrameBased.FrameDifference_P<global::Stride.Core.Mathematics.Vector3> __p_FxjndYvWeomMZXHkWl7gXN, VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<float, float, float>,System.ValueTuple<VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox>, VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox>, float>> __cache_MHsTwiSN3SWLqLsIaCIPH7)
{
var __result__ = this;
__result__.Model_To_Draw = Model_To_Draw;
__result__.Model_To_Hit = Model_To_Hit;
__result__.Pick_Offset = Pick_Offset;
__result__.Gizmo_Size = Gizmo_Size;
__result__.Active_Axis = Active_Axis;
__result__.Transformation = Transformation;
__result__.Gizmo_Position = Gizmo_Position;
__result__.View_Projection = View_Projection;
__result__.Mouse_Position = Mouse_Position;
__result__.Active_Center = Active_Center;
__result__.Rotation_Matrix = Rotation_Matrix;
__result__.Thickness = Thickness;
__result__.Delta = Delta;
__result__.Ray = Ray;
__result__.Center_Enabled = Center_Enabled;
__result__.Translation_Matrix = Translation_Matrix;
__result__.Initial_Center_Size = Initial_Center_Size;
__result__.Center_Size = Center_Size;
__result__.Box_Mesh = Box_Mesh;
__result__.__if_OS03AcdBMRvQLIVjrpCK16 = __if_OS03AcdBMRvQLIVjrpCK16;
__result__.__p_AWTWnL6HuXxP6nKhHfAAFb = __p_AWTWnL6HuXxP6nKhHfAAFb;
__result__.__loop_EMF3W6ZFmzmQXui50htzBV = __loop_EMF3W6ZFmzmQXui50htzBV;
__result__.__cp_R57FZX92f03QE8iSgaGLbJ = __cp_R57FZX92f03QE8iSgaGLbJ;
__result__.__p_MtbkUnOkdgxLZwYFyxIelI = __p_MtbkUnOkdgxLZwYFyxIelI;
__result__.__if_O2kh6wOWvicMD29t3PUfm9 = __if_O2kh6wOWvicMD29t3PUfm9;
__result__.__p_ET3k1ToXT7HOXGYFwQlYZY = __p_ET3k1ToXT7HOXGYFwQlYZY;
__result__.__pin_group_Input_In_ET3k1ToXT7HOXGYFwQlYZY = __pin_group_Input_In_ET3k1ToXT7HOXGYFwQlYZY;
__result__.__p_FxjndYvWeomMZXHkWl7gXN = __p_FxjndYvWeomMZXHkWl7gXN;
__result__.__cache_MHsTwiSN3SWLqLsIaCIPH7 = __cache_MHsTwiSN3SWLqLsIaCIPH7;
return __result__;
}
/// <summary>
/// Looks up a field by its key, boxing value types, and returns null for an unknown key.
/// </summary>
protected override object __ReadProperty__(string key)
{
if (key == "Model_To_Draw"){return this.Model_To_Draw;}
if (key == "Model_To_Hit"){return this.Model_To_Hit;}
if (key == "Pick_Offset"){return this.Pick_Offset;}
if (key == "Gizmo_Size"){return this.Gizmo_Size;}
if (key == "Active_Axis"){return this.Active_Axis;}
if (key == "Transformation"){return this.Transformation;}
if (key == "Gizmo_Position"){return this.Gizmo_Position;}
if (key == "View_Projection"){return this.View_Projection;}
if (key == "Mouse_Position"){return this.Mouse_Position;}
if (key == "Active_Center"){return this.Active_Center;}
if (key == "Rotation_Matrix"){return this.Rotation_Matrix;}
if (key == "Thickness"){return this.Thickness;}
if (key == "Delta"){return this.Delta;}
if (key == "Ray"){return this.Ray;}
if (key == "Center_Enabled"){return this.Center_Enabled;}
if (key == "Translation_Matrix"){return this.Translation_Matrix;}
if (key == "Initial_Center_Size"){return this.Initial_Center_Size;}
if (key == "Center_Size"){return this.Center_Size;}
if (key == "Box_Mesh"){return this.Box_Mesh;}
if (key == "__if_OS03AcdBMRvQLIVjrpCK16"){return this.__if_OS03AcdBMRvQLIVjrpCK16;}
if (key == "__p_AWSGiE3YfFcZ0qAnHiCLCj"){return this.__p_AWTWnL6HuXxP6nKhHfAAFb;}
if (key == "__loop_EMF3W6ZFmzmQXui50htzBV"){return this.__loop_EMF3W6ZFmzmQXui50htzBV;}
if (key == "__cp_R57FZX92f03QE8iSgaGLbJ"){return this.__cp_R57FZX92f03QE8iSgaGLbJ;}
if (key == "__p_MtbkUnOkdgxLZwYFyxIelI"){return this.__p_MtbkUnOkdgxLZwYFyxIelI;}
if (key == "__if_O2kh6wOWvicMD29t3PUfm9"){return this.__if_O2kh6wOWvicMD29t3PUfm9;}
if (key == "__p_ET1f5VrYH7DFPJSVgCdXKD"){return this.__p_ET3k1ToXT7HOXGYFwQlYZY;}
if (key == "__pin_group_Input_In_ET1f5VrYH7DFPJSVgCdXKD"){return this.__pin_group_Input_In_ET3k1ToXT7HOXGYFwQlYZY;}
if (key == "__p_FxneiXvZngwOAAUeXb7xTV"){return this.__p_FxjndYvWeomMZXHkWl7gXN;}
if (key == "__cache_MHsTwiSN3SWLqLsIaCIPH7"){return this.__cache_MHsTwiSN3SWLqLsIaCIPH7;}
return null;
}
/// <summary>
/// Unit size written into the BoxMesh node, so TransformSRT in Draw_ can scale the mesh straight to
/// each box's size.
/// </summary>
[VL.AppServices.CompilerServices.ElementAttribute(DocumentId="UkmmXsBghGFMCsgR01w34Y", PersistentId="Aex8EL48seYOExtPLZn16q", IsAutoGenerated = true)]
public static global::Stride.Core.Mathematics.Vector3 BoxMeshSize = VL.AppServices.CompilationHelper.Deserialize<global::Stride.Core.Mathematics.Vector3>(@"1, 1, 1", false,@"UkmmXsBghGFMCsgR01w34Y", "Aex8EL48seYOExtPLZn16q");
/// <summary>
/// Three false flags, one per axis, assigned to Active_Axis by __Create__.
/// </summary>
[VL.AppServices.CompilerServices.ElementAttribute(DocumentId="UkmmXsBghGFMCsgR01w34Y", PersistentId="P4e4uvBHI8kO9mFI6rWY8B", IsAutoGenerated = true)]
public static global::VL.Lib.Collections.Spread<bool> InitialActiveAxis = VL.AppServices.CompilationHelper.Deserialize<global::VL.Lib.Collections.Spread<bool>>(@"False, False, False", false,@"UkmmXsBghGFMCsgR01w34Y", "P4e4uvBHI8kO9mFI6rWY8B");
/// <summary>
/// Assigned to Active_Axis by Hittest_ when the center is hit.
/// </summary>
[VL.AppServices.CompilerServices.ElementAttribute(DocumentId="UkmmXsBghGFMCsgR01w34Y", PersistentId="BBFb5EoMx6eNiKE3qRTpcU", IsAutoGenerated = true)]
public static global::VL.Lib.Collections.Spread<bool> NoActiveAxis = VL.AppServices.CompilationHelper.Deserialize<global::VL.Lib.Collections.Spread<bool>>(@"False, False, False", false,@"UkmmXsBghGFMCsgR01w34Y", "BBFb5EoMx6eNiKE3qRTpcU");
/// <summary>
/// Assigned to Active_Axis by ResetHit_.
/// </summary>
[VL.AppServices.CompilerServices.ElementAttribute(DocumentId="UkmmXsBghGFMCsgR01w34Y", PersistentId="EfBNmeTxmoZMAu9yhH6TU9", IsAutoGenerated = true)]
public static global::VL.Lib.Collections.Spread<bool> ResetActiveAxis = VL.AppServices.CompilationHelper.Deserialize<global::VL.Lib.Collections.Spread<bool>>(@"False, False, False", false,@"UkmmXsBghGFMCsgR01w34Y", "EfBNmeTxmoZMAu9yhH6TU9");
/// <summary>
/// Default for Initial_Center_Size; the center size is this fraction of the gizmo size.
/// </summary>
[VL.AppServices.CompilerServices.ElementAttribute(DocumentId="UkmmXsBghGFMCsgR01w34Y", PersistentId="TWMwpAvOFrFQclyiN80hfb", IsAutoGenerated = true)]
public static float DefaultInitialCenterSize = 0.08f;
/// <summary>
/// Zero vector that Hittest_ moves by Transformation to place the center sphere.
/// </summary>
[VL.AppServices.CompilerServices.ElementAttribute(DocumentId="UkmmXsBghGFMCsgR01w34Y", PersistentId="ErFAa5M5PbvLkqxUSrmblu", IsAutoGenerated = true)]
public static global::Stride.Core.Mathematics.Vector3 CenterOrigin = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
/// <summary>
/// Zero rotation passed to TransformSRT, so drawn boxes take their orientation only from
/// Transformation.
/// </summary>
[VL.AppServices.CompilerServices.ElementAttribute(DocumentId="UkmmXsBghGFMCsgR01w34Y", PersistentId="RVMDvi4uDqDLsIwWrLz6Lz", IsAutoGenerated = true)]
public static global::Stride.Core.Mathematics.Vector3 NoRotation = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
/// <summary>
/// Tessellation passed to the SphereMesh node for the center sphere.
/// </summary>
[VL.AppServices.CompilerServices.ElementAttribute(DocumentId="UkmmXsBghGFMCsgR01w34Y", PersistentId="T5bqo68D6UeOooFW1Pv3hU", IsAutoGenerated = true)]
public static int SphereTessellation = 10;
/// <summary>
/// Holds the last axis hit results between Hittest_ calls; its Dispose does nothing because it owns
/// no nodes.
/// </summary>
[global::System.Serializable]
private sealed class HitTestState : System.IDisposable
{
[VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated = true)]
public VL.Lib.Collections.Spread<bool> HitResults;
public HitTestState()
{
}
public HitTestState(TranslationManipulator_C.HitTestState other)
{
this.HitResults = other.HitResults;
}
void System.IDisposable.Dispose()
{
}
}
/// <summary>
/// Per-axis renderer and colour shader, kept by the lifetime manager at one index of the Draw_ loop
/// and disposed together.
/// </summary>
[global::System.Serializable]
private sealed class AxisRendererState : System.IDisposable
{
[VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "DIVgFIkPFj2Po3FvFzhOx1", IsManaged = true, IsAutoGenerated = true)]
public _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C Renderer;
[VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "FxHebxm1ObIFhF1tdDSMtg", IsManaged = true, IsAutoGenerated = true, NodeName = "ConstantColorShader", NodeCategory = "Stride.Rendering.DrawShaders")]
public VL.Core.IVLNode Shader;
public AxisRendererState()
{
}
public AxisRendererState(TranslationManipulator_C.AxisRendererState other)
{
this.Renderer = other.Renderer;
this.Shader = other.Shader;
}
void System.IDisposable.Dispose()
{
VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields((object)Renderer);
VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields((object)Shader);
}
}
/// <summary>
/// Center sphere renderer, colour shader and SphereMesh node, created together on first use and
/// disposed together.
/// </summary>
[global::System.Serializable]
private sealed class CenterRendererState : System.IDisposable
{
[VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "IBrZ42Gqv3mVbwlLlVaDkP", IsManaged = true, IsAutoGenerated = true)]
public _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C Renderer;
[VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "RoxR3jQLiLELtjJdP3wgW5", IsManaged = true, IsAutoGenerated = true, NodeName = "ConstantColorShader", NodeCategory = "Stride.Rendering.DrawShaders")]
public VL.Core.IVLNode Shader;
[VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "PYRIfdKryGdBHn4SacO7H3", IsManaged = true, IsAutoGenerated = true, NodeName = "SphereMesh", NodeCategory = "Stride.Models.Meshes")]
public VL.Core.IVLNode SphereMesh;
public CenterRendererState()
{
}
public CenterRendererState(TranslationManipulator_C.CenterRendererState other)
{
this.Renderer = other.Renderer;
this.Shader = other.Shader;
this.SphereMesh = other.SphereMesh;
}
void System.IDisposable.Dispose()
{
VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields((object)Renderer);
VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields((object)SphereMesh);
VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields((object)Shader);
}
}
}
}
