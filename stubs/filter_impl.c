/* Stand-in for the native document-filter library filter_impl, for tests and tries on this machine
   only. It keeps a session's settings, tells a few formats apart by a document's first bytes, and
   its output is plain text. Errors go to the callback that the wrapper registers; the call that
   failed then returns zero or null. */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef void (*error_callback)(const char *message);
static error_callback report;

void SWIGRegisterExceptionCallback_filter_impl(error_callback callback) { report = callback; }

static void *fail(const char *format, const char *detail) {
  char message[1024];
  snprintf(message, sizeof message, format, detail);
  if (report) report(message);
  return NULL;
}

static void replace(char **field, const char *value) {
  free(*field);
  *field = value ? strdup(value) : NULL;
}

typedef struct { char **items; size_t count; } StringVector;

StringVector *new_StringVector(void) { return calloc(1, sizeof(StringVector)); }

void StringVector_Add(StringVector *v, const char *value) {
  v->items = realloc(v->items, (v->count + 1) * sizeof *v->items);
  v->items[v->count++] = strdup(value);
}

void delete_StringVector(StringVector *v) {
  if (!v) return;
  for (size_t i = 0; i < v->count; i++) free(v->items[i]);
  free(v->items);
  free(v);
}

/* The settings that take one number (a flag, a count of seconds or an enum's value). */
#define NUMBER_SETTINGS(X) X(CharacterSetDetection) X(CustomPdfMetadata) X(DateTimeFieldCodes) \
  X(ExtractionTimeout) X(ExtractImages) X(LegacyExtractPipeStreaming) X(FilenameFieldCode) \
  X(LegacyFilterPipeStreaming) X(FormattedMail) X(Formulas) X(HeaderAndFooter) X(HiddenText) \
  X(LogicalOrder) X(LegacyOopErrorLog) X(PdfLogicalReading) X(RevisionMarks) X(SkipComments) \
  X(SkipEmbeddedFonts) X(SkipPhoneticGuides) X(SkipThumbnail) X(SoftHyphens) \
  X(SourceCodeIdentification) X(SourceCharset) X(StandardizeCellFormats) X(TableDetection) \
  X(TaggedPdfContent) X(Timeout) X(UnexpectedZipDetection) X(TabDelimited) X(OutputTableDelimiters)

/* Every setting is kept; the stand-in's plain-text output depends on none of them. */
typedef struct {
#define FIELD(name) int name;
  NUMBER_SETTINGS(FIELD)
  int Ocr, OcrOrientation, OcrTextFindingMode, OcrDetectAlphabet;
  StringVector *OcrLanguages;
  unsigned OopUserId, OopGroupId;
  char *OopUserName, *OopPassword, *OopDomain, *Password, *TemporaryDirectory;
  int XmlDocFormat;
  char *XmlRoot, *XmlMetadataInclude, *XmlMetadataExclude, *XmlContentInclude, *XmlContentExclude,
       *XmlContentAttributes;
} Configuration;

#define SETTER(name) void Configuration_##name(Configuration *c, int value) { c->name = value; }
NUMBER_SETTINGS(SETTER)

void Configuration_Ocr__SWIG_0(Configuration *c, int enable, int orientation, int text_finding_mode,
                               int detect_alphabet, const StringVector *languages) {
  c->Ocr = enable;
  c->OcrOrientation = orientation;
  c->OcrTextFindingMode = text_finding_mode;
  c->OcrDetectAlphabet = detect_alphabet;
  delete_StringVector(c->OcrLanguages);
  c->OcrLanguages = new_StringVector();
  for (size_t i = 0; languages && i < languages->count; i++) StringVector_Add(c->OcrLanguages, languages->items[i]);
}

/* The shorter forms take 0, each enum's automatic or normal value, and no languages. */
void Configuration_Ocr__SWIG_1(Configuration *c, int enable, int orientation, int text_finding_mode, int detect_alphabet) {
  Configuration_Ocr__SWIG_0(c, enable, orientation, text_finding_mode, detect_alphabet, NULL);
}
void Configuration_Ocr__SWIG_2(Configuration *c, int enable, int orientation, int text_finding_mode) {
  Configuration_Ocr__SWIG_1(c, enable, orientation, text_finding_mode, 0);
}
void Configuration_Ocr__SWIG_3(Configuration *c, int enable, int orientation) { Configuration_Ocr__SWIG_2(c, enable, orientation, 0); }
void Configuration_Ocr__SWIG_4(Configuration *c, int enable) { Configuration_Ocr__SWIG_3(c, enable, 0); }

void Configuration_OopUserUnix(Configuration *c, unsigned user_id, unsigned group_id) {
  c->OopUserId = user_id;
  c->OopGroupId = group_id;
}

void Configuration_OopUserWin(Configuration *c, const char *user_name, const char *password, const char *domain) {
  replace(&c->OopUserName, user_name);
  replace(&c->OopPassword, password);
  replace(&c->OopDomain, domain);
}

void Configuration_Password(Configuration *c, const char *password) { replace(&c->Password, password); }
void Configuration_TemporaryDirectory(Configuration *c, const char *dir) { replace(&c->TemporaryDirectory, dir); }

void Configuration_XmlConfig(Configuration *c, int doc_format, const char *root, const char *metadata_include,
                             const char *metadata_exclude, const char *content_include,
                             const char *content_exclude, const char *content_attributes) {
  c->XmlDocFormat = doc_format;
  replace(&c->XmlRoot, root);
  replace(&c->XmlMetadataInclude, metadata_include);
  replace(&c->XmlMetadataExclude, metadata_exclude);
  replace(&c->XmlContentInclude, content_include);
  replace(&c->XmlContentExclude, content_exclude);
  replace(&c->XmlContentAttributes, content_attributes);
}

typedef struct { Configuration config; } Session;

Session *new_SessionImpl(void) { return calloc(1, sizeof(Session)); }

Configuration *SessionImpl_Config(Session *s) { return &s->config; }

void delete_SessionImpl(Session *s) {
  if (!s) return;
  Configuration *c = &s->config;
  char **strings[] = {&c->OopUserName, &c->OopPassword, &c->OopDomain, &c->Password, &c->TemporaryDirectory,
                      &c->XmlRoot, &c->XmlMetadataInclude, &c->XmlMetadataExclude, &c->XmlContentInclude,
                      &c->XmlContentExclude, &c->XmlContentAttributes};
  for (size_t i = 0; i < sizeof strings / sizeof *strings; i++) free(*strings[i]);
  delete_StringVector(c->OcrLanguages);
  free(s);
}

/* A document holds the whole file until it is closed. */
typedef struct { unsigned char *data; size_t size; int closed; } Document;

Document *SessionImpl_Open(Session *s, const char *path) {
  (void)s;
  FILE *f = fopen(path, "rb");
  if (!f) return fail("Cannot read '%s'", path);
  Document *d = calloc(1, sizeof(Document));
  unsigned char chunk[65536];
  size_t n;
  while ((n = fread(chunk, 1, sizeof chunk, f)) > 0) {
    d->data = realloc(d->data, d->size + n);
    memcpy(d->data + d->size, chunk, n);
    d->size += n;
  }
  int failed = ferror(f);
  fclose(f);
  if (failed) {
    free(d->data);
    free(d);
    return fail("Cannot read '%s'", path);
  }
  return d;
}

void delete_DocumentImpl(Document *d) {
  if (!d) return;
  free(d->data);
  free(d);
}

/* The numbers of the wrapper's DocFormat and DocClass. */
enum { FORMAT_UNKNOWN, FORMAT_TEXT, FORMAT_PDF, FORMAT_RTF, FORMAT_ZIP };
enum { CLASS_UNKNOWN, CLASS_TEXT, CLASS_DOCUMENT, CLASS_ARCHIVE };

typedef struct {
  int format, doc_class, version, encrypted;
  const char *description, *extension, *class_name;
} Info;

static int starts_with(const Document *d, const char *prefix) {
  size_t n = strlen(prefix);
  return d->size >= n && memcmp(d->data, prefix, n) == 0;
}

/* Valid UTF-8 with no zero byte. */
static int is_text(const unsigned char *s, size_t size) {
  for (size_t i = 0; i < size; i++) {
    unsigned char c = s[i];
    int more = c < 0x80 ? 0 : (c & 0xE0) == 0xC0 ? 1 : (c & 0xF0) == 0xE0 ? 2 : (c & 0xF8) == 0xF0 ? 3 : -1;
    if (c == 0 || more < 0 || i + more >= size) return 0;
    for (; more > 0; more--)
      if ((s[++i] & 0xC0) != 0x80) return 0;
  }
  return 1;
}

static Info info_of(const Document *d) {
  Info info = {FORMAT_UNKNOWN, CLASS_UNKNOWN, 0, 0, "Unknown format", "", "unknown"};
  if (starts_with(d, "%PDF-")) {
    info = (Info){FORMAT_PDF, CLASS_DOCUMENT, 0, 0, "Portable Document Format", "pdf", "document"};
    if (d->size >= 8 && d->data[6] == '.') info.version = (d->data[5] - '0') * 10 + (d->data[7] - '0');
    info.encrypted = memmem(d->data, d->size, "/Encrypt", 8) != NULL;
  } else if (starts_with(d, "PK\3\4")) {
    info = (Info){FORMAT_ZIP, CLASS_ARCHIVE, 0, 0, "ZIP archive", "zip", "archive"};
  } else if (starts_with(d, "{\\rtf")) {
    info = (Info){FORMAT_RTF, CLASS_DOCUMENT, 0, 0, "Rich Text Format", "rtf", "document"};
  } else if (is_text(d->data, d->size)) {
    info = (Info){FORMAT_TEXT, CLASS_TEXT, 0, 0, "Plain text", "txt", "text"};
  }
  return info;
}

static const char *const closed_message = "The document is closed";

Info *DocumentImpl_Info(Document *d) {
  if (d->closed) return fail("%s", closed_message);
  Info *info = malloc(sizeof(Info));
  *info = info_of(d);
  return info;
}

/* Strings are returned as copies: the caller's marshalling frees them. */
int DocInfo_DocFormat(Info *i) { return i->format; }
char *DocInfo_Description(Info *i) { return strdup(i->description); }
char *DocInfo_Extension(Info *i) { return strdup(i->extension); }
int DocInfo_DocClass(Info *i) { return i->doc_class; }
char *DocInfo_DocClassName(Info *i) { return strdup(i->class_name); }
int DocInfo_Version(Info *i) { return i->version; }
int DocInfo_Encrypted(Info *i) { return i->encrypted; }
int DocInfo_MacBinaryEncoded(Info *i) { (void)i; return 0; }
int DocInfo_AppleSingleEncoded(Info *i) { (void)i; return 0; }
int DocInfo_AppleDoubleEncoded(Info *i) { (void)i; return 0; }
int DocInfo_WangGDLencoded(Info *i) { (void)i; return 0; }
int DocInfo_WindowRMSEncrypted(Info *i) { (void)i; return 0; }
void delete_DocInfo(Info *i) { free(i); }

void DocumentImpl_Close(Document *d) {
  if (d->closed) {
    fail("%s", closed_message);
    return;
  }
  free(d->data);
  d->data = NULL;
  d->closed = 1;
}

/* The text of a plain-text document is its bytes as they are. */
static const unsigned char *text_of(Document *d) {
  if (d->closed) return fail("%s", closed_message);
  if (info_of(d).format != FORMAT_TEXT) return fail("%s", "The stand-in filters plain text only");
  return d->data ? d->data : (const unsigned char *)"";
}

void DocumentImpl_FilterToFile(Document *d, const char *path) {
  const unsigned char *text = text_of(d);
  if (!text) return;
  FILE *f = fopen(path, "wb");
  if (!f) {
    fail("Cannot create '%s'", path);
    return;
  }
  fwrite(text, 1, d->size, f);
  fclose(f);
}

typedef void (*write_callback)(const unsigned char *data, int length);
typedef struct { write_callback write; } OutputStreamWrapper;

OutputStreamWrapper *new_OutputStreamWrapper(write_callback write) {
  OutputStreamWrapper *w = malloc(sizeof(OutputStreamWrapper));
  w->write = write;
  return w;
}

void delete_OutputStreamWrapper(OutputStreamWrapper *w) { free(w); }

void DocumentImpl_FilterToStream(Document *d, OutputStreamWrapper *w) {
  const unsigned char *text = text_of(d);
  if (text) w->write(text, (int)d->size);
}

/* A reader over its own copy of the text. */
typedef struct { unsigned char *data; size_t size, pos; } Reader;

Reader *DocumentImpl_Text(Document *d) {
  const unsigned char *text = text_of(d);
  if (!text) return NULL;
  Reader *r = calloc(1, sizeof(Reader));
  r->data = malloc(d->size + 1);
  memcpy(r->data, text, d->size);
  r->size = d->size;
  return r;
}

int FilterIStreamImpl_Read(Reader *r, unsigned char *s, int count) {
  size_t n = r->size - r->pos;
  if (count < 0) count = 0;
  if ((size_t)count < n) n = count;
  memcpy(s, r->data + r->pos, n);
  r->pos += n;
  return (int)n;
}

int FilterIStreamImpl_Readsome(Reader *r, unsigned char *s, int count) { return FilterIStreamImpl_Read(r, s, count); }

unsigned char FilterIStreamImpl_Peek(Reader *r) { return r->pos < r->size ? r->data[r->pos] : '\0'; }

void delete_FilterIStreamImpl(Reader *r) {
  if (!r) return;
  free(r->data);
  free(r);
}

/* The stand-in reads no metadata or subfiles, and knows of no restrictions. */
typedef struct { int none; } Restrictions;

Restrictions *DocumentImpl_Restrictions(Document *d) {
  if (d->closed) return fail("%s", closed_message);
  return calloc(1, sizeof(Restrictions));
}

void *DocumentImpl_Metadata(Document *d) { return d->closed ? fail("%s", closed_message) : NULL; }
void *DocumentImpl_Subfiles(Document *d) { return d->closed ? fail("%s", closed_message) : NULL; }

void delete_Restrictions(Restrictions *r) { free(r); }
void delete_Metadata(void *m) { free(m); }
void delete_SubfilesImpl(void *s) { free(s); }
