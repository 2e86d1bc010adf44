/* Stand-in for the native ocean library that the C# bindings in src/ call. The real library is a
   renderer and wave simulation that can't be had here: this one keeps the state the calls set,
   does the math and draws nothing. triton.targets builds it into libTriton.so. */
#include <dirent.h>
#include <math.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

#define PI 3.14159265358979323846
#define G 9.81
#define EARTH_RADIUS 6378137.0

typedef void (*ArgumentNullCallback)(const char *message, const char *paramName);
static ArgumentNullCallback environmentNull, oceanNull, wakeNull;

void SWIGRegisterExceptionArgumentCallbacks_TritonEnvironment(ArgumentNullCallback cb) { environmentNull = cb; }
void SWIGRegisterExceptionArgumentCallbacks_TritonOcean(ArgumentNullCallback cb) { oceanNull = cb; }
void SWIGRegisterExceptionArgumentCallbacks_TritonWakeGenerator(ArgumentNullCallback cb) { wakeNull = cb; }

/* A null reference argument raises ArgumentNullException through the module's callback. */
#define NEEDS(module, arg, ret) if (!(arg)) { module##Null("Attempt to dereference null " #arg, #arg); return ret; }
#define PAIR(T, type, set, get, field) \
  void CSharp_##T##_##set(T *o, type v) { o->field = v; } \
  type CSharp_##T##_##get(T *o) { return o->field; }
#define FIELD(T, type, field) PAIR(T, type, field##_set, field##_get, field)
#define DELETE(T) void CSharp_delete_##T(T *o) { free(o); }

static void *copy(const void *p, size_t n) { return memcpy(malloc(n), p, n); }
static void put(double *p, double v) { if (p) *p = v; }

/* Vectors */
typedef struct { double x, y, z; } Vector3;
typedef struct { double x, y, z, w; } Vector4;

static Vector3 vec(double x, double y, double z) { Vector3 v = { x, y, z }; return v; }
static Vector3 *newVector(Vector3 v) { return copy(&v, sizeof v); }
static double dot(Vector3 a, Vector3 b) { return a.x * b.x + a.y * b.y + a.z * b.z; }
static Vector3 along(Vector3 a, Vector3 b, double s) { return vec(a.x + s * b.x, a.y + s * b.y, a.z + s * b.z); }
static Vector3 unit(Vector3 a) { return along(vec(0, 0, 0), a, 1 / sqrt(dot(a, a))); }

Vector3 *CSharp_new_Vector3__SWIG_0(double x, double y, double z) { return newVector(vec(x, y, z)); }
Vector3 *CSharp_new_Vector3__SWIG_1(void) { return calloc(1, sizeof(Vector3)); }
DELETE(Vector3)
FIELD(Vector3, double, x) FIELD(Vector3, double, y) FIELD(Vector3, double, z)

Vector4 *CSharp_new_Vector4__SWIG_0(double x, double y, double z, double w) {
  Vector4 v = { x, y, z, w };
  return copy(&v, sizeof v);
}
Vector4 *CSharp_new_Vector4__SWIG_1(Vector3 *v3) {
  NEEDS(environment, v3, NULL);
  return CSharp_new_Vector4__SWIG_0(v3->x, v3->y, v3->z, 1);
}
Vector4 *CSharp_new_Vector4__SWIG_2(void) { return calloc(1, sizeof(Vector4)); }
DELETE(Vector4)
double CSharp_Vector4_Dot(Vector4 *o, Vector4 *v) {
  NEEDS(environment, v, 0);
  return o->x * v->x + o->y * v->y + o->z * v->z + o->w * v->w;
}
FIELD(Vector4, double, x) FIELD(Vector4, double, y) FIELD(Vector4, double, z) FIELD(Vector4, double, w)

/* Matrices: elements in row order; ToFloatArray keeps a float copy in the matrix. */
typedef struct { double elem[3][3]; float f[9]; } Matrix3;
typedef struct { double elem[4][4]; float f[16]; } Matrix4;

static void identity(double *m, int n) {
  int i;
  memset(m, 0, n * n * sizeof *m);
  for (i = 0; i < n; i++) m[i * n + i] = 1;
}
static void multiply(const double *a, const double *b, double *r, int n) {
  int i, j, k;
  for (i = 0; i < n; i++)
    for (j = 0; j < n; j++)
      for (r[i * n + j] = 0, k = 0; k < n; k++) r[i * n + j] += a[i * n + k] * b[k * n + j];
}
static void transpose(const double *m, double *r, int n) {
  int i, j;
  for (i = 0; i < n; i++)
    for (j = 0; j < n; j++) r[j * n + i] = m[i * n + j];
}
static float *floats(const double *m, float *f, int count) {
  int i;
  for (i = 0; i < count; i++) f[i] = (float)m[i];
  return f;
}
/* The determinant of the 3x3 minor of a 4x4 matrix without row r and column c. */
static double minor(const double *a, int r, int c) {
  double m[9];
  int i, j, k = 0;
  for (i = 0; i < 4; i++)
    for (j = 0; j < 4; j++)
      if (i != r && j != c) m[k++] = a[i * 4 + j];
  return m[0] * (m[4] * m[8] - m[5] * m[7]) - m[1] * (m[3] * m[8] - m[5] * m[6]) + m[2] * (m[3] * m[7] - m[4] * m[6]);
}
/* Cramer's rule: the inverse is the adjugate over the determinant. */
static void inverse(const double *a, double *r) {
  double cofactor[16], det = 0;
  int i, j;
  for (i = 0; i < 4; i++)
    for (j = 0; j < 4; j++) cofactor[i * 4 + j] = ((i + j) % 2 ? -1 : 1) * minor(a, i, j);
  for (j = 0; j < 4; j++) det += a[j] * cofactor[j];
  for (i = 0; i < 4; i++)
    for (j = 0; j < 4; j++) r[j * 4 + i] = cofactor[i * 4 + j] / det;
}

static Matrix3 identity3 = { { { 1, 0, 0 }, { 0, 1, 0 }, { 0, 0, 1 } } };
static Matrix4 identity4 = { { { 1, 0, 0, 0 }, { 0, 1, 0, 0 }, { 0, 0, 1, 0 }, { 0, 0, 0, 1 } } };

Matrix3 *CSharp_new_Matrix3__SWIG_0(void) {
  Matrix3 *m = calloc(1, sizeof *m);
  identity(&m->elem[0][0], 3);
  return m;
}
Matrix3 *CSharp_new_Matrix3__SWIG_2(const double *e) {
  Matrix3 *m = calloc(1, sizeof *m);
  memcpy(m->elem, e, sizeof m->elem);
  return m;
}
Matrix3 *CSharp_new_Matrix3__SWIG_1(double e11, double e12, double e13, double e21, double e22, double e23, double e31, double e32, double e33) {
  double e[9] = { e11, e12, e13, e21, e22, e23, e31, e32, e33 };
  return CSharp_new_Matrix3__SWIG_2(e);
}
DELETE(Matrix3)
Matrix3 *CSharp_Matrix3_Identity_get(void) { return &identity3; }
void CSharp_Matrix3_Identity_set(Matrix3 *m) { identity3 = *m; }
float *CSharp_Matrix3_ToFloatArray(Matrix3 *m) { return floats(&m->elem[0][0], m->f, 9); }
static void rotation(Matrix3 *m, int axis, double rad) {
  int a = (axis + 1) % 3, b = (axis + 2) % 3;
  identity(&m->elem[0][0], 3);
  m->elem[a][a] = m->elem[b][b] = cos(rad);
  m->elem[a][b] = -sin(rad);
  m->elem[b][a] = sin(rad);
}
void CSharp_Matrix3_FromRx(Matrix3 *m, double rad) { rotation(m, 0, rad); }
void CSharp_Matrix3_FromRy(Matrix3 *m, double rad) { rotation(m, 1, rad); }
void CSharp_Matrix3_FromRz(Matrix3 *m, double rad) { rotation(m, 2, rad); }
void CSharp_Matrix3_FromXYZ(Matrix3 *m, double rx, double ry, double rz) {
  Matrix3 x, y, z;
  double xy[9];
  rotation(&x, 0, rx);
  rotation(&y, 1, ry);
  rotation(&z, 2, rz);
  multiply(&x.elem[0][0], &y.elem[0][0], xy, 3);
  multiply(xy, &z.elem[0][0], &m->elem[0][0], 3);
}
Matrix3 *CSharp_Matrix3_Transpose(Matrix3 *m) {
  Matrix3 *t = calloc(1, sizeof *t);
  transpose(&m->elem[0][0], &t->elem[0][0], 3);
  return t;
}
double *CSharp_Matrix3_elem_get(Matrix3 *m) { return &m->elem[0][0]; }
void CSharp_Matrix3_elem_set(Matrix3 *m, const double *e) { memcpy(m->elem, e, sizeof m->elem); }

Matrix4 *CSharp_new_Matrix4__SWIG_0(void) {
  Matrix4 *m = calloc(1, sizeof *m);
  identity(&m->elem[0][0], 4);
  return m;
}
Matrix4 *CSharp_new_Matrix4__SWIG_2(const double *e) {
  Matrix4 *m = calloc(1, sizeof *m);
  memcpy(m->elem, e, sizeof m->elem);
  return m;
}
Matrix4 *CSharp_new_Matrix4__SWIG_1(double e11, double e12, double e13, double e14, double e21, double e22, double e23, double e24,
                                    double e31, double e32, double e33, double e34, double e41, double e42, double e43, double e44) {
  double e[16] = { e11, e12, e13, e14, e21, e22, e23, e24, e31, e32, e33, e34, e41, e42, e43, e44 };
  return CSharp_new_Matrix4__SWIG_2(e);
}
DELETE(Matrix4)
Matrix4 *CSharp_Matrix4_Identity_get(void) { return &identity4; }
void CSharp_Matrix4_Identity_set(Matrix4 *m) { identity4 = *m; }
float *CSharp_Matrix4_ToFloatArray(Matrix4 *m) { return floats(&m->elem[0][0], m->f, 16); }
void CSharp_Matrix4_Transpose(Matrix4 *m) {
  double t[16];
  transpose(&m->elem[0][0], t, 4);
  memcpy(m->elem, t, sizeof t);
}
Matrix4 *CSharp_Matrix4_InverseCramers(Matrix4 *m) {
  Matrix4 *r = calloc(1, sizeof *r);
  inverse(&m->elem[0][0], &r->elem[0][0]);
  return r;
}
double *CSharp_Matrix4_GetRow(Matrix4 *m, int row) { return m->elem[row]; }
double *CSharp_Matrix4_elem_get(Matrix4 *m) { return &m->elem[0][0]; }
void CSharp_Matrix4_elem_set(Matrix4 *m, const double *e) { memcpy(m->elem, e, sizeof m->elem); }

/* Bounding boxes */
typedef struct { Vector3 m_vMin, m_vMax; } TBoundingBox;

TBoundingBox *CSharp_new_TBoundingBox__SWIG_0(void) { return calloc(1, sizeof(TBoundingBox)); }
TBoundingBox *CSharp_new_TBoundingBox__SWIG_1(Vector3 *vMin, Vector3 *vMax) {
  TBoundingBox *b;
  NEEDS(environment, vMin, NULL);
  NEEDS(environment, vMax, NULL);
  b = malloc(sizeof *b);
  b->m_vMin = *vMin;
  b->m_vMax = *vMax;
  return b;
}
TBoundingBox *CSharp_new_TBoundingBox__SWIG_2(double minX, double minY, double minZ, double maxX, double maxY, double maxZ) {
  Vector3 lo = vec(minX, minY, minZ), hi = vec(maxX, maxY, maxZ);
  return CSharp_new_TBoundingBox__SWIG_1(&lo, &hi);
}
DELETE(TBoundingBox)
unsigned CSharp_TBoundingBox_Contains(TBoundingBox *b, Vector3 *v) {
  NEEDS(environment, v, 0);
  return v->x >= b->m_vMin.x && v->y >= b->m_vMin.y && v->z >= b->m_vMin.z &&
         v->x <= b->m_vMax.x && v->y <= b->m_vMax.y && v->z <= b->m_vMax.z;
}
Vector3 *CSharp_TBoundingBox_m_vMin_get(TBoundingBox *b) { return &b->m_vMin; }
Vector3 *CSharp_TBoundingBox_m_vMax_get(TBoundingBox *b) { return &b->m_vMax; }
void CSharp_TBoundingBox_m_vMin_set(TBoundingBox *b, Vector3 *v) { b->m_vMin = *v; }
void CSharp_TBoundingBox_m_vMax_set(TBoundingBox *b, Vector3 *v) { b->m_vMax = *v; }

/* Value helpers */
float *CSharp_new_floatp(void) { return calloc(1, sizeof(float)); }
float *CSharp_copy_floatp(float value) { return copy(&value, sizeof value); }
void CSharp_delete_floatp(float *p) { free(p); }
void CSharp_floatp_assign(float *p, float value) { *p = value; }
float CSharp_floatp_value(float *p) { return *p; }
double *CSharp_new_doubleArray(int n) { return calloc(n, sizeof(double)); }
void CSharp_delete_doubleArray(double *a) { free(a); }
double CSharp_doubleArray_getitem(double *a, int i) { return a[i]; }
void CSharp_doubleArray_setitem(double *a, int i, double value) { a[i] = value; }

/* Resources */
typedef struct { char *dir; } ResourceLoader;

ResourceLoader *CSharp_new_ResourceLoader__SWIG_1(const char *dir) {
  ResourceLoader *r = malloc(sizeof *r);
  r->dir = strdup(dir);
  return r;
}
ResourceLoader *CSharp_new_ResourceLoader__SWIG_0(const char *dir, unsigned useAddDllDirectory) { return CSharp_new_ResourceLoader__SWIG_1(dir); }
void CSharp_delete_ResourceLoader(ResourceLoader *r) {
  free(r->dir);
  free(r);
}
void CSharp_ResourceLoader_SetResourceDirPath__SWIG_1(ResourceLoader *r, const char *dir) {
  free(r->dir);
  r->dir = strdup(dir);
}
void CSharp_ResourceLoader_SetResourceDirPath__SWIG_0(ResourceLoader *r, const char *dir, unsigned useAddDllDirectory) { CSharp_ResourceLoader_SetResourceDirPath__SWIG_1(r, dir); }
char *CSharp_ResourceLoader_GetResourceDirPath(ResourceLoader *r) { return strdup(r->dir); }
unsigned CSharp_ResourceLoader_LoadResource(ResourceLoader *r, const char *pathName, const char *data, unsigned *dataLen, unsigned text) {
  char path[4096];
  struct stat st;
  FILE *f;
  char *buffer;
  unsigned ok;
  snprintf(path, sizeof path, "%s/%s", r->dir, pathName);
  if (stat(path, &st) || !S_ISREG(st.st_mode) || !(f = fopen(path, "rb"))) return 0;
  buffer = malloc(st.st_size + 1);
  ok = fread(buffer, 1, st.st_size, f) == (size_t)st.st_size;
  free(buffer);
  fclose(f);
  if (ok && dataLen) *dataLen = (unsigned)st.st_size;
  return ok;
}
/* LoadResource hands nothing out, so there is nothing to free. */
void CSharp_ResourceLoader_FreeResource(ResourceLoader *r, const char *data) {}

/* Breaking waves: speed, phase constant and exp K follow from the wavelength and surge depth. */
typedef struct { float steepness, wavelength, wavelengthVariance, amplitude, surgeDepth, steepnessVariance; Vector3 direction; } BreakingWavesParameters;

BreakingWavesParameters *CSharp_new_BreakingWavesParameters(void) { return calloc(1, sizeof(BreakingWavesParameters)); }
DELETE(BreakingWavesParameters)
PAIR(BreakingWavesParameters, float, SetSteepness, GetSteepness, steepness)
PAIR(BreakingWavesParameters, float, SetWavelength, GetWavelength, wavelength)
PAIR(BreakingWavesParameters, float, SetWavelengthVariance, GetWavelengthVariance, wavelengthVariance)
PAIR(BreakingWavesParameters, float, SetAmplitude, GetAmplitude, amplitude)
PAIR(BreakingWavesParameters, float, SetSurgeDepth, GetSurgeDepth, surgeDepth)
PAIR(BreakingWavesParameters, float, SetSteepnessVariance, GetSteepnessVariance, steepnessVariance)
void CSharp_BreakingWavesParameters_SetWaveDirection(BreakingWavesParameters *b, Vector3 *pDirection) {
  NEEDS(environment, pDirection, );
  b->direction = *pDirection;
}
Vector3 *CSharp_BreakingWavesParameters_GetWaveDirection(BreakingWavesParameters *b) { return &b->direction; }
float CSharp_BreakingWavesParameters_GetSpeed(BreakingWavesParameters *b) {
  return b->wavelength ? sqrt(G * b->wavelength / (2 * PI)) : 0;
}
float CSharp_BreakingWavesParameters_GetPhaseConstant(BreakingWavesParameters *b) {
  return b->wavelength ? CSharp_BreakingWavesParameters_GetSpeed(b) * 2 * PI / b->wavelength : 0;
}
float CSharp_BreakingWavesParameters_GetExpK(BreakingWavesParameters *b) {
  return b->wavelength ? exp(-2 * PI * b->surgeDepth / b->wavelength) : 0;
}

/* Wind fetches and swells; directions in radians, speeds in m/s. */
typedef struct {
  double speed, direction, fetchLength;
  unsigned localized;
  Vector3 center, radii;
} WindFetch;
typedef struct { float wavelength, height, direction; } SwellDescription;

WindFetch *CSharp_new_WindFetch(void) { return calloc(1, sizeof(WindFetch)); }
DELETE(WindFetch)
void CSharp_WindFetch_SetWind(WindFetch *f, double speed, double direction) {
  f->speed = speed;
  f->direction = direction;
}
void CSharp_WindFetch_SetFetchLength(WindFetch *f, double fetch) { f->fetchLength = fetch; }
void CSharp_WindFetch_ClearFetchLength(WindFetch *f) { f->fetchLength = 0; }
void CSharp_WindFetch_SetLocalization(WindFetch *f, Vector3 *center, Vector3 *radii) {
  NEEDS(environment, center, );
  NEEDS(environment, radii, );
  f->localized = 1;
  f->center = *center;
  f->radii = *radii;
}
void CSharp_WindFetch_ClearLocalization(WindFetch *f) { f->localized = 0; }
/* A localized fetch applies inside the ellipsoid of its centre and radii, any other everywhere;
   along an axis of zero radius, only at the centre's own coordinate. */
static double scaledOffset(double offset, double radius) { return offset ? offset / radius : 0; }
static int applies(const WindFetch *f, Vector3 p) {
  Vector3 d = vec(scaledOffset(p.x - f->center.x, f->radii.x), scaledOffset(p.y - f->center.y, f->radii.y), scaledOffset(p.z - f->center.z, f->radii.z));
  return !f->localized || dot(d, d) <= 1;
}
void CSharp_WindFetch_GetWindAtLocation(WindFetch *f, Vector3 *position, double *windSpeed, double *windDirection, double *fetchLength) {
  NEEDS(environment, position, );
  put(windSpeed, applies(f, *position) ? f->speed : 0);
  put(windDirection, f->direction);
  put(fetchLength, f->fetchLength);
}

SwellDescription *CSharp_new_SwellDescription(void) { return calloc(1, sizeof(SwellDescription)); }
DELETE(SwellDescription)
FIELD(SwellDescription, float, wavelength) FIELD(SwellDescription, float, height) FIELD(SwellDescription, float, direction)

/* Environment */
enum { FLAT_ZUP, FLAT_YUP, GEOCENTRIC_ZUP, GEOCENTRIC_YUP };
enum { OPENGL, DIRECTX_9 };
enum { SUCCEEDED, NO_RESOURCE_LOADER, RESOURCE_PATH_UNREADABLE, NO_DEVICE };

typedef struct { char *key, *value; } ConfigOption;

/* Camera and projection matrices are kept as sixteen doubles in column order, as OpenGL has them. */
typedef struct {
  int cs, renderer, optionCount, fetchCount, swellCount;
  unsigned initialized, hdr, openMP;
  ResourceLoader *loader;
  void *device, *environmentMap, *heightMap, *planarReflectionMap;
  Vector3 lightDirection, lightColor, ambientColor, aboveFog, belowFog;
  double aboveVisibility, belowVisibility, seaLevel, worldUnits;
  double camera[16], projection[16], cameraPosition[3];
  Matrix3 environmentMapMatrix, planarReflectionMatrix;
  Matrix4 heightMapMatrix;
  float planarReflectionScale;
  BreakingWavesParameters breakingWaves;
  ConfigOption *options;
  WindFetch *fetches;
  SwellDescription *swells;
} Environment;

static int geocentric(Environment *e) { return e->cs >= GEOCENTRIC_ZUP; }

Environment *CSharp_new_Environment(void) {
  Environment *e = calloc(1, sizeof *e);
  e->worldUnits = e->planarReflectionScale = 1;
  identity(e->camera, 4);
  identity(e->projection, 4);
  e->environmentMapMatrix = e->planarReflectionMatrix = identity3;
  e->heightMapMatrix = identity4;
  return e;
}
void CSharp_delete_Environment(Environment *e) {
  int i;
  for (i = 0; i < e->optionCount; i++) {
    free(e->options[i].key);
    free(e->options[i].value);
  }
  free(e->options);
  free(e->fetches);
  free(e->swells);
  free(e);
}
int CSharp_Environment_Initialize__SWIG_0(Environment *e, int cs, int renderer, ResourceLoader *loader, void *device, unsigned hdr) {
  DIR *dir;
  e->cs = cs;
  e->renderer = renderer;
  e->loader = loader;
  e->device = device;
  e->hdr = hdr;
  e->initialized = 0;
  if (!loader) return NO_RESOURCE_LOADER;
  if (renderer == DIRECTX_9 && !device) return NO_DEVICE;
  if (!(dir = opendir(loader->dir))) return RESOURCE_PATH_UNREADABLE;
  closedir(dir);
  e->initialized = 1;
  return SUCCEEDED;
}
int CSharp_Environment_Initialize__SWIG_1(Environment *e, int cs, int renderer, ResourceLoader *loader, void *device) {
  return CSharp_Environment_Initialize__SWIG_0(e, cs, renderer, loader, device, 0);
}
int CSharp_Environment_Initialize__SWIG_2(Environment *e, int cs, int renderer, ResourceLoader *loader) {
  return CSharp_Environment_Initialize__SWIG_0(e, cs, renderer, loader, NULL, 0);
}
/* No licence code is accepted: the stand-in always runs unlicensed. */
void CSharp_Environment_SetLicenseCode(Environment *e, const char *userName, const char *registrationCode) {}
ResourceLoader *CSharp_Environment_GetResourceLoader(Environment *e) { return e->loader; }
void *CSharp_Environment_GetDevice(Environment *e) { return e->device; }
int CSharp_Environment_GetCoordinateSystem(Environment *e) { return e->cs; }
unsigned CSharp_Environment_IsGeocentric(Environment *e) { return geocentric(e); }
int CSharp_Environment_GetRenderer(Environment *e) { return e->renderer; }
unsigned CSharp_Environment_IsOpenGL(Environment *e) { return e->renderer == OPENGL; }
unsigned CSharp_Environment_IsDirectX(Environment *e) { return e->renderer == DIRECTX_9; }
unsigned CSharp_Environment_GetHDREnabled(Environment *e) { return e->hdr; }

/* Light, fog and visibility */
void CSharp_Environment_SetDirectionalLight(Environment *e, Vector3 *direction, Vector3 *color) {
  NEEDS(environment, direction, );
  NEEDS(environment, color, );
  e->lightDirection = *direction;
  e->lightColor = *color;
}
void CSharp_Environment_SetAmbientLight(Environment *e, Vector3 *color) {
  NEEDS(environment, color, );
  e->ambientColor = *color;
}
Vector3 *CSharp_Environment_GetLightDirection(Environment *e) { return &e->lightDirection; }
Vector3 *CSharp_Environment_GetDirectionalLightColor(Environment *e) { return &e->lightColor; }
Vector3 *CSharp_Environment_GetAmbientLightColor(Environment *e) { return &e->ambientColor; }
#define VISIBILITY(Where, visibilityField, fogField) \
  void CSharp_Environment_Set##Where##WaterVisibility(Environment *e, double visibility, Vector3 *fogColor) { \
    NEEDS(environment, fogColor, ); \
    e->visibilityField = visibility; \
    e->fogField = *fogColor; \
  } \
  void CSharp_Environment_Get##Where##WaterVisibility(Environment *e, double *visibility, Vector3 *fogColor) { \
    NEEDS(environment, fogColor, ); \
    put(visibility, e->visibilityField); \
    *fogColor = e->fogField; \
  }
VISIBILITY(Above, aboveVisibility, aboveFog)
VISIBILITY(Below, belowVisibility, belowFog)

/* Maps; the matrix getters return new copies. */
void CSharp_Environment_SetEnvironmentMap__SWIG_0(Environment *e, void *cubeMap, Matrix3 *textureMatrix) {
  NEEDS(environment, textureMatrix, );
  e->environmentMap = cubeMap;
  e->environmentMapMatrix = *textureMatrix;
}
void CSharp_Environment_SetEnvironmentMap__SWIG_1(Environment *e, void *cubeMap) {
  CSharp_Environment_SetEnvironmentMap__SWIG_0(e, cubeMap, &identity3);
}
void *CSharp_Environment_GetEnvironmentMap(Environment *e) { return e->environmentMap; }
Matrix3 *CSharp_Environment_GetEnvironmentMapMatrix(Environment *e) { return copy(&e->environmentMapMatrix, sizeof(Matrix3)); }
void CSharp_Environment_SetHeightMap(Environment *e, void *heightMap, Matrix4 *worldToTextureCoords) {
  NEEDS(environment, worldToTextureCoords, );
  e->heightMap = heightMap;
  e->heightMapMatrix = *worldToTextureCoords;
}
void *CSharp_Environment_GetHeightMap(Environment *e) { return e->heightMap; }
Matrix4 *CSharp_Environment_GetHeightMapMatrix(Environment *e) { return copy(&e->heightMapMatrix, sizeof(Matrix4)); }
void CSharp_Environment_SetPlanarReflectionMap__SWIG_1(Environment *e, void *textureMap, Matrix3 *textureMatrix) {
  NEEDS(environment, textureMatrix, );
  e->planarReflectionMap = textureMap;
  e->planarReflectionMatrix = *textureMatrix;
}
void CSharp_Environment_SetPlanarReflectionMap__SWIG_0(Environment *e, void *textureMap, Matrix3 *textureMatrix, float scale) {
  NEEDS(environment, textureMatrix, );
  CSharp_Environment_SetPlanarReflectionMap__SWIG_1(e, textureMap, textureMatrix);
  e->planarReflectionScale = scale;
}
void *CSharp_Environment_GetPlanarReflectionMap(Environment *e) { return e->planarReflectionMap; }
Matrix3 *CSharp_Environment_GetPlanarReflectionMapMatrix(Environment *e) { return copy(&e->planarReflectionMatrix, sizeof(Matrix3)); }
float CSharp_Environment_GetPlanarReflectionDisplacementScale(Environment *e) { return e->planarReflectionScale; }

/* Camera */
static void rowOrder(const double *columns, double *rows) { transpose(columns, rows, 4); }
/* projection x camera, in row order */
static void clipMatrix(Environment *e, double *m) {
  double p[16], c[16];
  rowOrder(e->projection, p);
  rowOrder(e->camera, c);
  multiply(p, c, m, 4);
}
static Vector3 upAt(Environment *e, Vector3 p) {
  if (geocentric(e)) return unit(p);
  return e->cs == FLAT_YUP ? vec(0, 1, 0) : vec(0, 0, 1);
}
static Vector3 cameraPosition(Environment *e) { return vec(e->cameraPosition[0], e->cameraPosition[1], e->cameraPosition[2]); }

void CSharp_Environment_SetCameraMatrix(Environment *e, const double *m) {
  double rows[16], inv[16];
  int i;
  memcpy(e->camera, m, sizeof e->camera);
  rowOrder(m, rows);
  inverse(rows, inv);
  for (i = 0; i < 3; i++) e->cameraPosition[i] = inv[i * 4 + 3];
}
void CSharp_Environment_SetProjectionMatrix(Environment *e, const double *p) { memcpy(e->projection, p, sizeof e->projection); }
double *CSharp_Environment_GetCameraMatrix(Environment *e) { return e->camera; }
double *CSharp_Environment_GetProjectionMatrix(Environment *e) { return e->projection; }
double *CSharp_Environment_GetCameraPosition(Environment *e) { return e->cameraPosition; }
Vector3 *CSharp_Environment_GetUpVector(Environment *e) { return newVector(upAt(e, cameraPosition(e))); }
Vector3 *CSharp_Environment_GetRightVector(Environment *e) { return newVector(vec(e->camera[0], e->camera[4], e->camera[8])); }
/* Culled when the sphere lies wholly outside one of the six frustum planes, row 4 +/- rows 1 to 3. */
unsigned CSharp_Environment_CullSphere(Environment *e, Vector3 *position, double radius) {
  double m[16];
  int axis, sign;
  NEEDS(environment, position, 0);
  clipMatrix(e, m);
  for (axis = 0; axis < 3; axis++)
    for (sign = -1; sign <= 1; sign += 2) {
      Vector3 n = vec(m[12] + sign * m[axis * 4], m[13] + sign * m[axis * 4 + 1], m[14] + sign * m[axis * 4 + 2]);
      double d = m[15] + sign * m[axis * 4 + 3];
      if ((dot(n, *position) + d) / sqrt(dot(n, n)) < -radius) return 1;
    }
  return 0;
}
PAIR(Environment, double, SetSeaLevel, GetSeaLevel, seaLevel)
PAIR(Environment, double, SetWorldUnits, GetWorldUnits, worldUnits)

/* Configuration */
static int findOption(Environment *e, const char *key) {
  int i;
  for (i = 0; i < e->optionCount; i++)
    if (!strcmp(e->options[i].key, key)) return i;
  return -1;
}
void CSharp_Environment_SetConfigOption(Environment *e, const char *key, const char *value) {
  int i = findOption(e, key);
  if (i < 0) {
    e->options = realloc(e->options, (e->optionCount + 1) * sizeof *e->options);
    i = e->optionCount++;
    e->options[i].key = strdup(key);
  } else {
    free(e->options[i].value);
  }
  e->options[i].value = strdup(value);
}
char *CSharp_Environment_GetConfigOption(Environment *e, const char *key) {
  int i = findOption(e, key);
  return strdup(i < 0 ? "" : e->options[i].value);
}
PAIR(Environment, unsigned, EnableOpenMP, GetOpenMPEnabled, openMP)

void CSharp_Environment_SetBreakingWavesParameters(Environment *e, BreakingWavesParameters *arg0) {
  NEEDS(environment, arg0, );
  e->breakingWaves = *arg0;
}
BreakingWavesParameters *CSharp_Environment_GetBreakingWavesParameters(Environment *e) { return &e->breakingWaves; }

/* Wind and sea state */
void CSharp_Environment_AddWindFetch(Environment *e, WindFetch *fetch) {
  NEEDS(environment, fetch, );
  e->fetches = realloc(e->fetches, (e->fetchCount + 1) * sizeof *e->fetches);
  e->fetches[e->fetchCount++] = *fetch;
}
void CSharp_Environment_ClearWindFetches(Environment *e) { e->fetchCount = 0; }
void CSharp_Environment_AddSwell(Environment *e, float waveLength, float waveHeight, float direction) {
  SwellDescription swell = { waveLength, waveHeight, direction };
  e->swells = realloc(e->swells, (e->swellCount + 1) * sizeof *e->swells);
  e->swells[e->swellCount++] = swell;
}
void CSharp_Environment_ClearSwells(Environment *e) { e->swellCount = 0; }
static void replaceWind(Environment *e, double speed, double direction) {
  WindFetch f = { speed, direction };
  e->fetchCount = 0;
  CSharp_Environment_AddWindFetch(e, &f);
}
void CSharp_Environment_SimulateSeaState(Environment *e, double beaufortScale, double windDirection) {
  replaceWind(e, 0.836 * pow(beaufortScale, 1.5), windDirection);
}
/* A fully developed sea of wind speed U has a significant wave height of 0.22 U^2 / g. */
static double developedHeight(double speed) { return 0.22 * speed * speed / G; }
/* The upper wave height of each Douglas sea state, 0 to 9. */
static double douglasHeight(int state) {
  static const double heights[] = { 0, 0.1, 0.5, 1.25, 2.5, 4, 6, 9, 14, 14 };
  return heights[state < 0 ? 0 : state > 9 ? 9 : state];
}
void CSharp_Environment_SetDouglasSeaScale(Environment *e, int seaState, float windWaveDirection, int swellState, float swellDirection) {
  double swell = douglasHeight(swellState);
  replaceWind(e, sqrt(douglasHeight(seaState) * G / 0.22), windWaveDirection);
  e->swellCount = 0;
  if (swellState > 0) CSharp_Environment_AddSwell(e, 40 * swell, swell, swellDirection);
}
/* The sum of the winds that apply at p; writes its direction and the longest fetch among them. */
static double windAt(Environment *e, Vector3 p, double *direction, double *fetchLength) {
  double x = 0, y = 0, longest = 0;
  int i;
  for (i = 0; i < e->fetchCount; i++) {
    WindFetch *f = &e->fetches[i];
    if (!applies(f, p)) continue;
    x += f->speed * cos(f->direction);
    y += f->speed * sin(f->direction);
    if (f->fetchLength > longest) longest = f->fetchLength;
  }
  put(direction, atan2(y, x));
  put(fetchLength, longest);
  return sqrt(x * x + y * y);
}
void CSharp_Environment_GetWind(Environment *e, Vector3 *pos, double *windSpeed, double *windDirection, double *fetchLength) {
  NEEDS(environment, pos, );
  put(windSpeed, windAt(e, *pos, windDirection, fetchLength));
}
float CSharp_Environment_GetMaximumWaveHeight(Environment *e) {
  double strongest = 0, height;
  int i;
  for (i = 0; i < e->fetchCount; i++)
    if (e->fetches[i].speed > strongest) strongest = e->fetches[i].speed;
  height = developedHeight(strongest);
  for (i = 0; i < e->swellCount; i++) height += e->swells[i].height;
  return height;
}

/* Ocean */
typedef struct {
  Environment *env;
  int type;
  unsigned heightTests, breakingWaves, wireframe, spray;
  float choppiness, loopingPeriod, depth, depthOffset, planarReflectionBlend;
  double dampingDistance, time;
  Vector3 refractionColor, floorNormal;
  pthread_mutex_t mutex;
  char wakeManager;
} Ocean;

Ocean *CSharp_new_Ocean(void) {
  Ocean *o = calloc(1, sizeof *o);
  pthread_mutex_init(&o->mutex, NULL);
  return o;
}
void CSharp_delete_Ocean(Ocean *o) {
  pthread_mutex_destroy(&o->mutex);
  free(o);
}
Ocean *CSharp_Ocean_Create__SWIG_0(Environment *env, int type, unsigned enableHeightTests, unsigned enableBreakingWaves) {
  Ocean *o;
  if (!env || !env->initialized) return NULL;
  o = CSharp_new_Ocean();
  o->env = env;
  o->type = type;
  o->heightTests = enableHeightTests;
  o->breakingWaves = enableBreakingWaves;
  return o;
}
Ocean *CSharp_Ocean_Create__SWIG_1(Environment *env, int type, unsigned enableHeightTests) { return CSharp_Ocean_Create__SWIG_0(env, type, enableHeightTests, 0); }
Ocean *CSharp_Ocean_Create__SWIG_2(Environment *env, int type) { return CSharp_Ocean_Create__SWIG_0(env, type, 0, 0); }
Ocean *CSharp_Ocean_Create__SWIG_3(Environment *env) { return CSharp_Ocean_Create__SWIG_0(env, 0, 0, 0); }
Environment *CSharp_Ocean_GetEnvironment(Ocean *o) { return o->env; }
char *CSharp_Ocean_GetFFTName(Ocean *o) { return strdup("none"); }
PAIR(Ocean, float, SetChoppiness, GetChoppiness, choppiness)
PAIR(Ocean, float, SetLoopingPeriod, GetLoopingPeriod, loopingPeriod)
PAIR(Ocean, float, SetDepthOffset, GetDepthOffset, depthOffset)
PAIR(Ocean, double, SetDisplacementDampingDistance, GetDisplacementDampingDistance, dampingDistance)
PAIR(Ocean, float, SetPlanarReflectionBlend, GetPlanarReflectionBlend, planarReflectionBlend)
PAIR(Ocean, unsigned, EnableSpray, SprayEnabled, spray)
void CSharp_Ocean_EnableWireframe(Ocean *o, unsigned wireframeOn) { o->wireframe = wireframeOn; }
void CSharp_Ocean_SetRefractionColor(Ocean *o, Vector3 *refractionColor) {
  NEEDS(ocean, refractionColor, );
  o->refractionColor = *refractionColor;
}
Vector3 *CSharp_Ocean_GetRefractionColor(Ocean *o) { return &o->refractionColor; }
void CSharp_Ocean_SetDepth(Ocean *o, float depth, Vector3 *floorNormal) {
  NEEDS(ocean, floorNormal, );
  o->depth = depth;
  o->floorNormal = *floorNormal;
}
float CSharp_Ocean_GetDepth(Ocean *o, Vector3 *floorNormal) {
  NEEDS(ocean, floorNormal, 0);
  *floorNormal = o->floorNormal;
  return o->depth;
}

/* Drawing: there is no renderer, so a draw only moves the simulation time. */
void CSharp_Ocean_UpdateSimulation(Ocean *o, double time) { o->time = time; }
void CSharp_Ocean_Draw__SWIG_0(Ocean *o, double time, unsigned depthWrites, unsigned drawWater, unsigned drawParticles) { o->time = time; }
void CSharp_Ocean_Draw__SWIG_1(Ocean *o, double time, unsigned depthWrites, unsigned drawWater) { o->time = time; }
void CSharp_Ocean_Draw__SWIG_2(Ocean *o, double time, unsigned depthWrites) { o->time = time; }
void CSharp_Ocean_Draw__SWIG_3(Ocean *o, double time) { o->time = time; }
unsigned CSharp_Ocean_SetPatchShader__SWIG_0(Ocean *o, double time, int vertexStride, int positionOffset, unsigned doublePrecisionVertices, double *modelMatrix) { return o->env != NULL; }
unsigned CSharp_Ocean_SetPatchShader__SWIG_1(Ocean *o, double time, int vertexStride, int positionOffset, unsigned doublePrecisionVertices) { return o->env != NULL; }
/* Nothing was bound by SetPatchShader, so there is nothing to undo. */
void CSharp_Ocean_UnsetPatchShader__SWIG_0(Ocean *o, double time, TBoundingBox *patchBounds) {}
void CSharp_Ocean_UnsetPatchShader__SWIG_1(Ocean *o, double time) {}
void CSharp_Ocean_UnsetPatchShader__SWIG_2(Ocean *o) {}
unsigned *CSharp_Ocean_GetShaderObject(Ocean *o, int shaderProgram) {
  unsigned id = shaderProgram + 1;
  return copy(&id, sizeof id);
}
unsigned CSharp_Ocean_GetNumTriangles(Ocean *o) { return 0; }
/* Device loss and reset concern a Direct3D device, which the stand-in never has. */
void CSharp_Ocean_D3D9DeviceLost(Ocean *o) {}
void CSharp_Ocean_D3D9DeviceReset(Ocean *o) {}
void CSharp_Ocean_Lock(Ocean *o) { pthread_mutex_lock(&o->mutex); }
void CSharp_Ocean_Unlock(Ocean *o) { pthread_mutex_unlock(&o->mutex); }

/* The surface: sea level plus the swells, each (h/2) cos(k (p . d) - w t) with w = sqrt(g k). */
static double surface(Ocean *o, Vector3 p) {
  Environment *e = o->env;
  double height = e->seaLevel, across = e->cs == FLAT_YUP || e->cs == GEOCENTRIC_YUP ? p.z : p.y;
  int i;
  for (i = 0; i < e->swellCount; i++) {
    SwellDescription *s = &e->swells[i];
    double k = 2 * PI / s->wavelength;
    height += s->height / 2 * cos(k * (p.x * cos(s->direction) + across * sin(s->direction)) - sqrt(G * k) * o->time);
  }
  return height;
}
static double altitude(Environment *e, Vector3 p) { return geocentric(e) ? sqrt(dot(p, p)) - EARTH_RADIUS : dot(p, upAt(e, p)); }
/* The ray onto the sea: the plane at sea level, or the sphere of earth radius plus sea level. */
static int hit(Environment *e, Vector3 p, Vector3 d, Vector3 *at) {
  double t;
  if (geocentric(e)) {
    double r = EARTH_RADIUS + e->seaLevel, a = dot(d, d), b = 2 * dot(p, d), c = dot(p, p) - r * r, disc = b * b - 4 * a * c;
    if (disc < 0) return 0;
    t = (-b - sqrt(disc)) / (2 * a);
    if (t < 0) t = (-b + sqrt(disc)) / (2 * a);
  } else {
    Vector3 up = upAt(e, p);
    if (dot(d, up) == 0) return 0;
    t = (e->seaLevel - dot(p, up)) / dot(d, up);
  }
  if (t < 0) return 0;
  *at = along(p, d, t);
  return 1;
}
static unsigned surfaceHit(Ocean *o, Vector3 *point, Vector3 *direction, float *height, Vector3 *normal) {
  Vector3 at;
  NEEDS(ocean, point, 0);
  NEEDS(ocean, direction, 0);
  NEEDS(ocean, normal, 0);
  if (!o->env || !hit(o->env, *point, *direction, &at)) return 0;
  if (height) *height = surface(o, at);
  *normal = upAt(o->env, at);
  return 1;
}
/* The flags (visual correlation, wakes, resolution, thread safety) change nothing here. */
unsigned CSharp_Ocean_GetHeight__SWIG_0(Ocean *o, Vector3 *point, Vector3 *direction, float *h, Vector3 *normal, unsigned a, unsigned b, unsigned c, unsigned d) { return surfaceHit(o, point, direction, h, normal); }
unsigned CSharp_Ocean_GetHeight__SWIG_1(Ocean *o, Vector3 *point, Vector3 *direction, float *h, Vector3 *normal, unsigned a, unsigned b, unsigned c) { return surfaceHit(o, point, direction, h, normal); }
unsigned CSharp_Ocean_GetHeight__SWIG_2(Ocean *o, Vector3 *point, Vector3 *direction, float *h, Vector3 *normal, unsigned a, unsigned b) { return surfaceHit(o, point, direction, h, normal); }
unsigned CSharp_Ocean_GetHeight__SWIG_3(Ocean *o, Vector3 *point, Vector3 *direction, float *h, Vector3 *normal, unsigned a) { return surfaceHit(o, point, direction, h, normal); }
unsigned CSharp_Ocean_GetHeight__SWIG_4(Ocean *o, Vector3 *point, Vector3 *direction, float *h, Vector3 *normal) { return surfaceHit(o, point, direction, h, normal); }
unsigned CSharp_Ocean_GetIntersection(Ocean *o, Vector3 *point, Vector3 *direction, Vector3 *intersection) {
  NEEDS(ocean, point, 0);
  NEEDS(ocean, direction, 0);
  NEEDS(ocean, intersection, 0);
  return o->env && hit(o->env, *point, *direction, intersection);
}
unsigned CSharp_Ocean_IsCameraAboveWater(Ocean *o) {
  return o->env && altitude(o->env, cameraPosition(o->env)) > surface(o, cameraPosition(o->env));
}
float CSharp_Ocean_GetWaveHeading(Ocean *o) {
  double direction = 0;
  if (o->env) windAt(o->env, cameraPosition(o->env), &direction, NULL);
  return direction;
}
/* reflection: across the sea-level plane; texture: the upper 3x3 of projection x camera. */
unsigned CSharp_Ocean_ComputeReflectionMatrices(Ocean *o, Matrix4 *reflectionMatrix, Matrix3 *textureMatrix) {
  double n[3], m[16];
  Vector3 up;
  int i, j;
  NEEDS(ocean, reflectionMatrix, 0);
  NEEDS(ocean, textureMatrix, 0);
  if (!o->env || geocentric(o->env)) return 0;
  up = upAt(o->env, vec(0, 0, 0));
  n[0] = up.x, n[1] = up.y, n[2] = up.z;
  identity(&reflectionMatrix->elem[0][0], 4);
  clipMatrix(o->env, m);
  for (i = 0; i < 3; i++) {
    for (j = 0; j < 3; j++) {
      reflectionMatrix->elem[i][j] -= 2 * n[i] * n[j];
      textureMatrix->elem[i][j] = m[i * 4 + j];
    }
    reflectionMatrix->elem[i][3] = 2 * o->env->seaLevel * n[i];
  }
  return 1;
}
char *CSharp_Ocean_GetWakeManager(Ocean *o) { return o->env ? &o->wakeManager : NULL; }

/* Ship wakes */
typedef struct {
  unsigned sprayEffects, propWash;
  int numHullSprays;
  double bowSprayOffset, sprayVelocityScale, spraySizeScale, bowWaveOffset, bowWaveScale, bowWaveMax, bowSize, sternWaveOffset,
      length, beamWidth, draft, propWashOffset, hullSprayStartOffset, hullSprayEndOffset, hullSprayScale, hullSpraySizeScale,
      hullSprayVerticalOffset;
} WakeGeneratorParameters;

WakeGeneratorParameters *CSharp_new_WakeGeneratorParameters(void) { return calloc(1, sizeof(WakeGeneratorParameters)); }
DELETE(WakeGeneratorParameters)
FIELD(WakeGeneratorParameters, unsigned, sprayEffects) FIELD(WakeGeneratorParameters, unsigned, propWash)
FIELD(WakeGeneratorParameters, int, numHullSprays) FIELD(WakeGeneratorParameters, double, bowSprayOffset)
FIELD(WakeGeneratorParameters, double, sprayVelocityScale) FIELD(WakeGeneratorParameters, double, spraySizeScale)
FIELD(WakeGeneratorParameters, double, bowWaveOffset) FIELD(WakeGeneratorParameters, double, bowWaveScale)
FIELD(WakeGeneratorParameters, double, bowWaveMax) FIELD(WakeGeneratorParameters, double, bowSize)
FIELD(WakeGeneratorParameters, double, sternWaveOffset) FIELD(WakeGeneratorParameters, double, length)
FIELD(WakeGeneratorParameters, double, beamWidth) FIELD(WakeGeneratorParameters, double, draft)
FIELD(WakeGeneratorParameters, double, propWashOffset) FIELD(WakeGeneratorParameters, double, hullSprayStartOffset)
FIELD(WakeGeneratorParameters, double, hullSprayEndOffset) FIELD(WakeGeneratorParameters, double, hullSprayScale)
FIELD(WakeGeneratorParameters, double, hullSpraySizeScale) FIELD(WakeGeneratorParameters, double, hullSprayVerticalOffset)

typedef struct {
  Ocean *ocean;
  WakeGeneratorParameters parameters;
  Vector3 position, direction;
  double velocity, lodDistance, distanceTravelled;
  int updated, wakes;
} WakeGenerator;

WakeGenerator *CSharp_new_WakeGenerator(Ocean *ocean, WakeGeneratorParameters *parameters) {
  WakeGenerator *w;
  NEEDS(wake, parameters, NULL);
  w = calloc(1, sizeof *w);
  w->ocean = ocean;
  w->parameters = *parameters;
  return w;
}
DELETE(WakeGenerator)
/* Each update on an ocean leaves one wake point; the distance counts from the previous position. */
void CSharp_WakeGenerator_Update(WakeGenerator *w, Vector3 *pPosition, Vector3 *pDirection, double pVelocity, double pTime) {
  Vector3 step;
  NEEDS(wake, pPosition, );
  NEEDS(wake, pDirection, );
  step = along(*pPosition, w->position, -1);
  if (w->updated) w->distanceTravelled += sqrt(dot(step, step));
  w->updated = 1;
  w->position = *pPosition;
  w->direction = *pDirection;
  w->velocity = pVelocity;
  if (w->ocean) w->wakes++;
}
Vector3 *CSharp_WakeGenerator_GetPosition(WakeGenerator *w) { return newVector(w->position); }
Vector3 *CSharp_WakeGenerator_GetSternPosition(WakeGenerator *w) { return newVector(along(w->position, unit(w->direction), -w->parameters.length)); }
double CSharp_WakeGenerator_GetVelocity(WakeGenerator *w) { return w->velocity; }
unsigned CSharp_WakeGenerator_HasPropWash(WakeGenerator *w) { return w->parameters.propWash; }
PAIR(WakeGenerator, double, SetLODDistance, GetLODDistance, lodDistance)
WakeGeneratorParameters *CSharp_WakeGenerator_GetParameters(WakeGenerator *w) { return &w->parameters; }
void CSharp_WakeGenerator_SetParameters(WakeGenerator *w, WakeGeneratorParameters *parameters) {
  NEEDS(wake, parameters, );
  w->parameters = *parameters;
}
int CSharp_WakeGenerator_GetMaxWakeNumber(WakeGenerator *w) { return w->wakes; }
void CSharp_WakeGenerator_ClearWakes(WakeGenerator *w) { w->wakes = 0; }
void CSharp_WakeGenerator_OceanDestroyed(WakeGenerator *w) { w->ocean = NULL; }
double CSharp_WakeGenerator_GetDistanceTravelled(WakeGenerator *w) { return w->distanceTravelled; }
