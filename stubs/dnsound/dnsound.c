/*
 * Stand-in for the native DNSound library (the maker's sound engine, which can't be had here).
 * It keeps the state that the calls build up and answers from it: tables read from its own plain text
 * format (shared/dnsound-standin.md), labels loaded, 16 ports with their instances, volumes, pans,
 * pitches, ducking, the file name list and the session category.
 * Left out: sound output (nothing is decoded or heard); fades and pan, pitch and volume moves end at
 * once, and so do loads; the maker's table format; Android's asset manager (plain files are read).
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <limits.h>
#include <time.h>
#include <sys/stat.h>

enum { NoError = 0, TagNotFound = 1001, PortGetError = 1002, InvalidSoundTable = 1003, InvalidParam = 1004,
	InvalidOperation = 1005, InvalidTable = 1006, PlayError = 1007, NotInitialized = 2001 };
enum { Terminate = 0, Active = 2, Suspended = 3 };
enum { Empty = 0, Stopped = 1, Paused = 2, Playing = 3 };
enum { LoadNotFound = 0, LoadEnd = 2 };
/* kinds of entry, each the parent of the one before it */
enum { ALL = 0, LABEL, CATEGORY, MASTER, STAGE };
enum { NORMAL = 0, STREAM, STATIC };
enum { ADD = 0, UPDATE, RELOAD };
enum { PORTS = 16, MAX_ITEMS = 1024, MAX_TABLES = 64, MAX_LOADS = 1024, STAGE_LABELS = 64, NAME = 128, PATH = 1024 };

typedef struct {
	int kind, id, parent, table, type, loaded, ducking, volume, size, nlabels;
	char name[NAME], file[PATH];
	int labels[STAGE_LABELS];
} Item;

typedef struct {
	int used, id, added;
	char path[PATH], sound[PATH], download[PATH];
} Table;

typedef struct {
	int status, label, volume, pan, pitch;
} Port;

static int status = Terminate;
static int sessionCategory;
static Item items[MAX_ITEMS];
static int nitems;
static Table tables[MAX_TABLES];
static Port ports[PORTS];
static int loads[MAX_LOADS][2], nloads;
static char *fileList;

void DNSound_DeleteFileNameList(void);

static Item *find(int kind, int id)
{
	for (int i = 0; i < nitems; i++)
		if (items[i].kind == kind && items[i].id == id)
			return &items[i];
	return NULL;
}

static int idOf(int kind, const char *name)
{
	for (int i = 0; i < nitems; i++)
		if (items[i].kind == kind && name && strcmp(items[i].name, name) == 0)
			return items[i].id;
	return INT_MIN;
}

static int count(int kind)
{
	int n = 0;
	for (int i = 0; i < nitems; i++)
		n += items[i].kind == kind;
	return n;
}

static char *nameOf(int kind, int id)
{
	Item *item = status == Terminate ? NULL : find(kind, id);
	return item ? strdup(item->name) : NULL;
}

/* the label's category, the category's master */
static Item *parentOf(Item *item)
{
	return item->kind == LABEL || item->kind == CATEGORY ? find(item->kind + 1, item->parent) : NULL;
}

/* the size of the label's file, -1 where it is not there */
static int fileSize(Item *label)
{
	Table *t = &tables[label->table];
	char path[PATH];
	struct stat st;
	snprintf(path, PATH, "%s/%s", t->download, label->file);
	if (!t->download[0] || stat(path, &st) != 0)
		snprintf(path, PATH, "%s/%s", t->sound, label->file);
	return stat(path, &st) == 0 && S_ISREG(st.st_mode) ? (int)st.st_size : -1;
}

/* does the instance on this port belong to the entry of that kind and id (ALL: every one) */
static int belongs(Port *p, int kind, int id)
{
	if (kind == ALL)
		return 1;
	for (Item *item = find(LABEL, p->label); item; item = parentOf(item))
		if (item->kind == kind)
			return item->id == id;
	return 0;
}

static int live(Port *p)
{
	return p->status == Playing || p->status == Paused;
}

/* moves an instance on: Play -> Pause, Pause -> Play, Play or Pause -> Stop */
static void move(Port *p, int to)
{
	if (to == Stopped ? live(p) : p->status == (to == Paused ? Playing : Paused))
		p->status = to;
}

static void moveWhere(int kind, int id, int to)
{
	for (int i = 0; i < PORTS; i++)
		if (belongs(&ports[i], kind, id))
			move(&ports[i], to);
}

/* stops the instances of the table's labels and forgets its entries */
static void dropTable(int t)
{
	int n = 0;
	for (int i = 0; i < nitems; i++)
		if (items[i].table == t && items[i].kind == LABEL)
			moveWhere(LABEL, items[i].id, Stopped);
	for (int i = 0; i < nitems; i++)
		if (items[i].table != t)
			items[n++] = items[i];
	nitems = n;
}

static int parseLine(char *line, int t)
{
	static const char *kinds[] = { "", "label", "category", "master", "stage" };
	char *word[3 + STAGE_LABELS], *end;
	int n = 0, kind = ALL, values[3 + STAGE_LABELS];
	for (char *w = strtok(line, " \t\r\n"); w && n < 3 + STAGE_LABELS; w = strtok(NULL, " \t\r\n"))
		word[n++] = w;
	if (n == 0 || word[0][0] == '#')
		return NoError;
	for (int k = LABEL; k <= STAGE; k++)
		if (strcmp(word[0], kinds[k]) == 0)
			kind = k;
	int fields = kind == MASTER ? 3 : kind == LABEL ? 5 : 4;
	int most = kind == STAGE ? n : kind == LABEL ? 6 : fields;
	if (kind == ALL || n < fields || n > most || nitems == MAX_ITEMS)
		return InvalidSoundTable;
	for (int i = 1; i < n; i++) {
		values[i] = (int)strtol(word[i], &end, 10);
		int numeric = i == 1 || (i == 3 && kind != MASTER) || (i > 3 && kind == STAGE);
		if (numeric && (*end || end == word[i]))
			return InvalidSoundTable;
	}
	Item *item = &items[nitems];
	memset(item, 0, sizeof *item);
	item->kind = kind;
	item->id = values[1];
	item->table = t;
	item->volume = 100;
	snprintf(item->name, NAME, "%s", word[2]);
	if (kind == STAGE) {
		item->nlabels = n - 3;
		memcpy(item->labels, values + 3, sizeof(int) * (n - 3));
	} else if (kind != MASTER) {
		item->parent = values[3];
	}
	if (kind == LABEL) {
		snprintf(item->file, PATH, "%s", word[4]);
		if (n == 6 && strcmp(word[5], "stream") == 0)
			item->type = STREAM;
		else if (n == 6 && strcmp(word[5], "static") == 0)
			item->type = STATIC;
		else if (n == 6)
			return InvalidSoundTable;
	}
	nitems++;
	return NoError;
}

/* reads the table file into slot t in place of what was there; on an error the slot stays as it was */
static int readTable(int t, int id, int added, const char *path, const char *sound, const char *download)
{
	FILE *f = path ? fopen(path, "r") : NULL;
	if (!f)
		return InvalidTable;
	char line[4096];
	int result = NoError;
	while (result == NoError && fgets(line, sizeof line, f))
		result = parseLine(line, MAX_TABLES);
	fclose(f);
	if (result != NoError) {
		dropTable(MAX_TABLES);
		return result;
	}
	dropTable(t);
	for (int i = 0; i < nitems; i++)
		if (items[i].table == MAX_TABLES)
			items[i].table = t;
	Table *table = &tables[t];
	table->used = 1;
	table->id = id;
	table->added = added;
	snprintf(table->path, PATH, "%s", path);
	snprintf(table->sound, PATH, "%s", sound ? sound : "");
	snprintf(table->download, PATH, "%s", download ? download : "");
	return NoError;
}

static int tableSlot(int id)
{
	for (int t = 0; t < MAX_TABLES; t++)
		if (tables[t].used && tables[t].id == id)
			return t;
	return -1;
}

static void noteLoad(int call, int loadInfoId, int result)
{
	if (result == NoError && nloads < MAX_LOADS) {
		loads[nloads][0] = call;
		loads[nloads++][1] = loadInfoId;
	}
}

static int loadStatus(int call, int loadInfoId)
{
	if (status == Terminate)
		return NotInitialized;
	for (int i = 0; i < nloads; i++)
		if (loads[i][0] == call && loads[i][1] == loadInfoId)
			return LoadEnd;
	return LoadNotFound;
}

static int setLoaded(Item *label, int loaded)
{
	if (!label)
		return TagNotFound;
	if (loaded && !label->loaded) {
		label->size = fileSize(label);
		if (label->size < 0)
			return InvalidOperation;
	}
	if (!loaded)
		moveWhere(LABEL, label->id, Stopped);
	label->loaded = loaded;
	return NoError;
}

/* loads or unloads the labels that match: of a table, of a type, or all (-1) */
static int setLoadedWhere(int table, int type, int loaded)
{
	if (status == Terminate)
		return NotInitialized;
	int result = NoError;
	for (int i = 0; i < nitems; i++) {
		if (items[i].kind != LABEL || (table >= 0 && items[i].table != table) || (type >= 0 && items[i].type != type))
			continue;
		int r = setLoaded(&items[i], loaded);
		if (result == NoError)
			result = r;
	}
	return result;
}

static int loadLabel(int id, int loaded)
{
	return status == Terminate ? NotInitialized : setLoaded(find(LABEL, id), loaded);
}

static int loadStage(int id, int loaded)
{
	if (status == Terminate)
		return NotInitialized;
	Item *stage = find(STAGE, id);
	if (!stage)
		return TagNotFound;
	int result = NoError;
	for (int i = 0; i < stage->nlabels; i++) {
		int r = setLoaded(find(LABEL, stage->labels[i]), loaded);
		if (result == NoError)
			result = r;
	}
	return result;
}

static int loadTable(int tableId, int loaded)
{
	if (status == Terminate)
		return NotInitialized;
	int t = tableSlot(tableId);
	return t < 0 ? TagNotFound : setLoadedWhere(t, -1, loaded);
}

static int memSize(int resident)
{
	if (status == Terminate)
		return NotInitialized;
	int size = 0;
	for (int i = 0; i < nitems; i++)
		if (items[i].kind == LABEL && items[i].loaded && (items[i].type == STATIC) == resident)
			size += items[i].size;
	return size;
}

static int play(int labelId, int volume, int pan, int panTo, int pitch, int pitchTo, int duckingTrigger)
{
	if (status == Terminate)
		return NotInitialized;
	if (status == Suspended)
		return InvalidOperation;
	Item *label = find(LABEL, labelId);
	if (!label)
		return TagNotFound;
	if (volume < 0 || volume > 100 || pan < -100 || pan > 100 || panTo < -100 || panTo > 100 ||
	    pitch < -1200 || pitch > 1200 || pitchTo < -1200 || pitchTo > 1200)
		return InvalidParam;
	if (!label->loaded)
		return PlayError;
	for (int i = 0; i < PORTS; i++) {
		if (live(&ports[i]))
			continue;
		ports[i] = (Port){ Playing, labelId, volume, panTo, pitchTo };
		if (duckingTrigger)
			label->ducking = 1;
		return i + 1;
	}
	return PortGetError;
}

static Port *port(int instanceId)
{
	if (instanceId < 1 || instanceId > PORTS || ports[instanceId - 1].status == Empty)
		return NULL;
	return &ports[instanceId - 1];
}

static int change(int kind, int id, int to)
{
	if (status == Terminate)
		return NotInitialized;
	if (kind != ALL && !find(kind, id))
		return TagNotFound;
	moveWhere(kind, id, to);
	return NoError;
}

static int changeInstance(int instanceId, int to)
{
	if (status == Terminate)
		return NotInitialized;
	Port *p = port(instanceId);
	if (!p)
		return InvalidParam;
	move(p, to);
	return NoError;
}

static int setVolume(int kind, int id, int volume)
{
	if (status == Terminate)
		return NotInitialized;
	Item *item = find(kind, id);
	if (!item)
		return TagNotFound;
	if (volume < 0 || volume > 100)
		return InvalidParam;
	item->volume = volume;
	return NoError;
}

static int getVolume(int kind, int id)
{
	if (status == Terminate)
		return NotInitialized;
	Item *item = find(kind, id);
	return item ? item->volume : TagNotFound;
}

/* sets one of an instance's values (volume, pan or pitch) within its range */
static int setInstance(int instanceId, int *(*field)(Port *), int value, int low, int high)
{
	if (status == Terminate)
		return NotInitialized;
	Port *p = port(instanceId);
	if (!p || value < low || value > high)
		return InvalidParam;
	*field(p) = value;
	return NoError;
}

static int getInstance(int instanceId, int *(*field)(Port *))
{
	if (status == Terminate)
		return NotInitialized;
	Port *p = port(instanceId);
	return p ? *field(p) : InvalidParam;
}

static int *volumeOf(Port *p) { return &p->volume; }
static int *panOf(Port *p) { return &p->pan; }
static int *pitchOf(Port *p) { return &p->pitch; }

static int reset(void)
{
	memset(items, 0, sizeof items);
	memset(tables, 0, sizeof tables);
	memset(ports, 0, sizeof ports);
	nitems = nloads = 0;
	DNSound_DeleteFileNameList();
	status = Terminate;
	return NoError;
}

static int init(int tableId, const char *path, const char *sound, const char *download)
{
	reset();
	int result = readTable(0, tableId, 0, path, sound, download);
	if (result == NoError)
		status = Active;
	return result;
}

/* system */
int DNSound_InitSystem(int tableId, const char *tableFilePath, void *tableData, int tableDataSize, const char *soundPath)
{
	return init(tableId, tableFilePath, soundPath, NULL);
}

int DNSound_InitSystemOption(int tableId, const char *tableFilePath, void *tableData, int tableDataSize, const char *soundPath, const char *downloadPath)
{
	return init(tableId, tableFilePath, soundPath, downloadPath);
}

int DNSound_End(void) { return status == Terminate ? NotInitialized : reset(); }
int DNSound_GetSystemStatus(void) { return status; }

int DNSound_Suspend(void)
{
	if (status == Terminate)
		return NotInitialized;
	status = Suspended;
	return NoError;
}

int DNSound_Resume(void)
{
	if (status == Terminate)
		return NotInitialized;
	status = Active;
	return NoError;
}

/* tables */
int DNSound_AddTable(int tableId, const char *tableFilePath, void *tableData, int tableDataSize, const char *soundPath, int loadInfoId, int isSDCard)
{
	if (status == Terminate)
		return NotInitialized;
	int t = 0;
	while (t < MAX_TABLES && tables[t].used)
		t++;
	if (t == MAX_TABLES)
		return InvalidOperation;
	int result = readTable(t, tableId, 1, tableFilePath, soundPath, NULL);
	noteLoad(ADD, loadInfoId, result);
	return result;
}

int DNSound_UpdateTable(const char *tableFilePath, void *tableData, int tableDataSize, int loadInfoId, int isSDCard)
{
	if (status == Terminate)
		return NotInitialized;
	Table first = tables[0];
	int result = readTable(0, first.id, 0, tableFilePath, first.sound, first.download);
	noteLoad(UPDATE, loadInfoId, result);
	return result;
}

int DNSound_ReloadTable(int loadInfoId, int tableId, const char *tableFilePath, void *tableData, int tableDataSize, const char *soundPath, const char *downloadPath)
{
	if (status == Terminate)
		return NotInitialized;
	int t = tableSlot(tableId);
	if (t < 0)
		return TagNotFound;
	int result = readTable(t, tableId, tables[t].added, tableFilePath, soundPath, downloadPath);
	noteLoad(RELOAD, loadInfoId, result);
	return result;
}

int DNSound_GetAddTableStatus(int loadInfoId) { return loadStatus(ADD, loadInfoId); }
int DNSound_GetUpdateTableStatus(int loadInfoId) { return loadStatus(UPDATE, loadInfoId); }
int DNSound_GetReloadTableStatus(int loadInfoId) { return loadStatus(RELOAD, loadInfoId); }

int DNSound_RemoveAddTable(void)
{
	if (status == Terminate)
		return NotInitialized;
	for (int t = 0; t < MAX_TABLES; t++)
		if (tables[t].used && tables[t].added) {
			dropTable(t);
			tables[t].used = 0;
		}
	return NoError;
}

int DNSound_LoadTable(int tableId) { return loadTable(tableId, 1); }
int DNSound_UnloadTable(int tableId) { return loadTable(tableId, 0); }

/* loading */
int DNSound_LoadLabel(int labelId) { return loadLabel(labelId, 1); }
int DNSound_LoadLabelWithName(const char *labelName) { return loadLabel(idOf(LABEL, labelName), 1); }
int DNSound_UnloadLabel(int labelId) { return loadLabel(labelId, 0); }
int DNSound_UnloadLabelWithName(const char *labelName) { return loadLabel(idOf(LABEL, labelName), 0); }
int DNSound_LoadAll(void) { return setLoadedWhere(-1, -1, 1); }
int DNSound_UnloadAll(void) { return setLoadedWhere(-1, -1, 0); }
int DNSound_LoadStreamLabel(void) { return setLoadedWhere(-1, STREAM, 1); }
int DNSound_LoadStaticMemoryLabel(void) { return setLoadedWhere(-1, STATIC, 1); }

int DNSound_IsLoadedLabel(int labelId)
{
	Item *label = status == Terminate ? NULL : find(LABEL, labelId);
	return label && label->loaded;
}

int DNSound_IsLoadedLabelWithName(const char *labelName) { return DNSound_IsLoadedLabel(idOf(LABEL, labelName)); }
int DNSound_GetLoadWaitLabelNum(void) { return status == Terminate ? NotInitialized : 0; }
int DNSound_LoadStage(int stageId) { return loadStage(stageId, 1); }
int DNSound_LoadStageWithName(const char *stageName) { return loadStage(idOf(STAGE, stageName), 1); }
int DNSound_UnloadStage(int stageId) { return loadStage(stageId, 0); }
int DNSound_UnloadStageWithName(const char *stageName) { return loadStage(idOf(STAGE, stageName), 0); }

/* memory */
int DNSound_GetNormalMemSize(void) { return memSize(1); }
int DNSound_GetCacheMemSize(void) { return memSize(0); }

int DNSound_CleanCache(void)
{
	if (status == Terminate)
		return NotInitialized;
	for (int i = 0; i < nitems; i++) {
		int used = 0;
		for (int p = 0; p < PORTS; p++)
			used |= live(&ports[p]) && ports[p].label == items[i].id;
		if (items[i].kind == LABEL && items[i].type != STATIC && !used)
			items[i].loaded = 0;
	}
	return NoError;
}

/* playing */
int DNSound_Play(int labelId, int fadeTime, int volume, int duckingTrigger, int resetPosition)
{
	return play(labelId, volume, 0, 0, 0, 0, duckingTrigger);
}

int DNSound_PlayWithName(const char *labelName, int fadeTime, int volume, int duckingTrigger, int resetPosition)
{
	return play(idOf(LABEL, labelName), volume, 0, 0, 0, 0, duckingTrigger);
}

int DNSound_PlayOption(int labelId, int fadeTime, int volume, int pan, int panTo, int movePanTime, int pitch, int pitchTo, int movePitchTime, int duckingTrigger, int resetPosition)
{
	return play(labelId, volume, pan, panTo, pitch, pitchTo, duckingTrigger);
}

int DNSound_PlayOptionWithName(const char *labelName, int fadeTime, int volume, int pan, int panTo, int movePanTime, int pitch, int pitchTo, int movePitchTime, int duckingTrigger, int resetPosition)
{
	return play(idOf(LABEL, labelName), volume, pan, panTo, pitch, pitchTo, duckingTrigger);
}

int DNSound_DuckingEnd(int labelId, int fadeTime)
{
	if (status == Terminate)
		return NotInitialized;
	Item *label = find(LABEL, labelId);
	if (!label)
		return TagNotFound;
	if (!label->ducking)
		return InvalidOperation;
	label->ducking = 0;
	return NoError;
}

int DNSound_DuckingEndWithName(const char *labelName, int fadeTime) { return DNSound_DuckingEnd(idOf(LABEL, labelName), fadeTime); }

int DNSound_ResetPlayStartPosition(int labelId)
{
	if (status == Terminate)
		return NotInitialized;
	return find(LABEL, labelId) ? NoError : TagNotFound;
}

int DNSound_ResetPlayStartPositionWithName(const char *labelName) { return DNSound_ResetPlayStartPosition(idOf(LABEL, labelName)); }
int DNSound_ResetAllPlayStartPosition(void) { return status == Terminate ? NotInitialized : NoError; }

/* stopping and pausing */
int DNSound_Stop(int instanceId, int fadeTime) { return changeInstance(instanceId, Stopped); }
int DNSound_StopLabel(int labelId, int fadeTime) { return change(LABEL, labelId, Stopped); }
int DNSound_StopLabelWithName(const char *labelName, int fadeTime) { return change(LABEL, idOf(LABEL, labelName), Stopped); }
int DNSound_StopCategory(int categoryId, int fadeTime) { return change(CATEGORY, categoryId, Stopped); }
int DNSound_StopCategoryWithName(const char *categoryName, int fadeTime) { return change(CATEGORY, idOf(CATEGORY, categoryName), Stopped); }
int DNSound_StopMaster(int masterId, int fadeTime) { return change(MASTER, masterId, Stopped); }
int DNSound_StopMasterWithName(const char *masterName, int fadeTime) { return change(MASTER, idOf(MASTER, masterName), Stopped); }
int DNSound_StopAll(int fadeTime) { return change(ALL, 0, Stopped); }
int DNSound_OnPause(int instanceId, int fadeTime) { return changeInstance(instanceId, Paused); }
int DNSound_OnPauseLabel(int labelId, int fadeTime) { return change(LABEL, labelId, Paused); }
int DNSound_OnPauseLabelWithName(const char *labelName, int fadeTime) { return change(LABEL, idOf(LABEL, labelName), Paused); }
int DNSound_OnPauseCategory(int categoryId, int fadeTime) { return change(CATEGORY, categoryId, Paused); }
int DNSound_OnPauseCategoryWithName(const char *categoryName, int fadeTime) { return change(CATEGORY, idOf(CATEGORY, categoryName), Paused); }
int DNSound_OnPauseMaster(int masterId, int fadeTime) { return change(MASTER, masterId, Paused); }
int DNSound_OnPauseMasterWithName(const char *masterName, int fadeTime) { return change(MASTER, idOf(MASTER, masterName), Paused); }
int DNSound_OnPauseAll(int fadeTime) { return change(ALL, 0, Paused); }
int DNSound_OffPause(int instanceId, int fadeTime) { return changeInstance(instanceId, Playing); }
int DNSound_OffPauseLabel(int labelId, int fadeTime) { return change(LABEL, labelId, Playing); }
int DNSound_OffPauseLabelWithName(const char *labelName, int fadeTime) { return change(LABEL, idOf(LABEL, labelName), Playing); }
int DNSound_OffPauseCategory(int categoryId, int fadeTime) { return change(CATEGORY, categoryId, Playing); }
int DNSound_OffPauseCategoryWithName(const char *categoryName, int fadeTime) { return change(CATEGORY, idOf(CATEGORY, categoryName), Playing); }
int DNSound_OffPauseMaster(int masterId, int fadeTime) { return change(MASTER, masterId, Playing); }
int DNSound_OffPauseMasterWithName(const char *masterName, int fadeTime) { return change(MASTER, idOf(MASTER, masterName), Playing); }
int DNSound_OffPauseAll(int fadeTime) { return change(ALL, 0, Playing); }

/* instances */
int DNSound_GetInstanceStatus(int instanceId)
{
	if (status == Terminate)
		return NotInitialized;
	return instanceId < 1 || instanceId > PORTS ? Empty : ports[instanceId - 1].status;
}

int DNSound_IsPlaying(int instanceId) { return DNSound_GetInstanceStatus(instanceId) == Playing; }
int DNSound_SetInstanceVolume(int instanceId, int volume, int moveTime) { return setInstance(instanceId, volumeOf, volume, 0, 100); }
int DNSound_SetInstancePan(int instanceId, int pan, int moveTime) { return setInstance(instanceId, panOf, pan, -100, 100); }
int DNSound_GetInstancePan(int instanceId) { return getInstance(instanceId, panOf); }
int DNSound_SetInstancePitch(int instanceId, int pitch, int moveTime) { return setInstance(instanceId, pitchOf, pitch, -1200, 1200); }
int DNSound_GetInstancePitch(int instanceId) { return getInstance(instanceId, pitchOf); }

/* volumes */
int DNSound_SetLabelVolume(int labelId, int volume, int moveTime) { return setVolume(LABEL, labelId, volume); }
int DNSound_SetLabelVolumeWithName(const char *labelName, int volume, int moveTime) { return setVolume(LABEL, idOf(LABEL, labelName), volume); }
int DNSound_GetLabelVolume(int labelId) { return getVolume(LABEL, labelId); }
int DNSound_GetLabelVolumeWithName(const char *labelName) { return getVolume(LABEL, idOf(LABEL, labelName)); }
int DNSound_SetCategoryVolume(int categoryId, int volume, int moveTime) { return setVolume(CATEGORY, categoryId, volume); }
int DNSound_SetCategoryVolumeWithName(const char *categoryName, int volume, int moveTime) { return setVolume(CATEGORY, idOf(CATEGORY, categoryName), volume); }
int DNSound_GetCategoryVolume(int categoryId) { return getVolume(CATEGORY, categoryId); }
int DNSound_GetCategoryVolumeWithName(const char *categoryName) { return getVolume(CATEGORY, idOf(CATEGORY, categoryName)); }
int DNSound_SetMasterVolume(int masterId, int volume, int moveTime) { return setVolume(MASTER, masterId, volume); }
int DNSound_SetMasterVolumeWithName(const char *masterName, int volume, int moveTime) { return setVolume(MASTER, idOf(MASTER, masterName), volume); }
int DNSound_GetMasterVolume(int masterId) { return getVolume(MASTER, masterId); }
int DNSound_GetMasterVolumeWithName(const char *masterName) { return getVolume(MASTER, idOf(MASTER, masterName)); }

/* what the tables hold */
int DNSound_GetLabelNum(void) { return status == Terminate ? NotInitialized : count(LABEL); }
int DNSound_GetCategoryNum(void) { return status == Terminate ? NotInitialized : count(CATEGORY); }
int DNSound_GetMasterNum(void) { return status == Terminate ? NotInitialized : count(MASTER); }
int DNSound_GetStageNum(void) { return status == Terminate ? NotInitialized : count(STAGE); }
char *DNSound_GetLabelName(int labelId) { return nameOf(LABEL, labelId); }
char *DNSound_GetCategoryName(int categoryId) { return nameOf(CATEGORY, categoryId); }
char *DNSound_GetMasterName(int masterId) { return nameOf(MASTER, masterId); }

/* sound files */
int DNSound_IsExistLabelFile(int labelId)
{
	Item *label = status == Terminate ? NULL : find(LABEL, labelId);
	if (!label)
		return 0;
	if (!fileList)
		return fileSize(label) >= 0;
	size_t n = strlen(label->file);
	for (const char *s = fileList; *s; s += strcspn(s, ","), s += *s == ',')
		if (strncmp(s, label->file, n) == 0 && (s[n] == ',' || s[n] == 0))
			return 1;
	return 0;
}

int DNSound_IsExistLabelFileWithName(const char *labelName) { return DNSound_IsExistLabelFile(idOf(LABEL, labelName)); }

int DNSound_SetFileNameList(const char *nameList, int listSize)
{
	if (status == Terminate)
		return NotInitialized;
	if (!nameList || !nameList[0])
		return InvalidParam;
	free(fileList);
	fileList = strdup(nameList);
	return NoError;
}

void DNSound_DeleteFileNameList(void)
{
	free(fileList);
	fileList = NULL;
}

/* other audio: nothing else plays through the stand-in */
int DNSound_IsOtherAudioPlaying(void) { return 0; }
int DNSound_IsOtherApplicationPlaying(void) { return 0; }

/* iOS support */
void DNSoundSupport_CreateDoNotBackUpDirectory(const char *dirPath, const char *dirName)
{
	char path[PATH];
	snprintf(path, PATH, "%s/%s", dirPath, dirName);
	mkdir(path, 0755);
}

void DNSoundSupport_SetAudioSessionCategory(int audioSessionType) { sessionCategory = audioSessionType; }

/* debug log (Windows) */
void DNSound_OutputDebugLog(const char *path, int addCreateTime)
{
	FILE *f = fopen(path, "w");
	if (!f)
		return;
	if (addCreateTime) {
		time_t now = time(NULL);
		fprintf(f, "created %s", ctime(&now));
	}
	fprintf(f, "status %d\nsessionCategory %d\n", status, sessionCategory);
	for (int t = 0; t < MAX_TABLES; t++)
		if (tables[t].used)
			fprintf(f, "table %d %s sound=%s download=%s\n", tables[t].id, tables[t].path, tables[t].sound, tables[t].download);
	for (int i = 0; i < nitems; i++)
		if (items[i].kind == LABEL)
			fprintf(f, "label %d %s loaded=%d\n", items[i].id, items[i].name, items[i].loaded);
	for (int p = 0; p < PORTS; p++)
		if (ports[p].status != Empty)
			fprintf(f, "instance %d status=%d volume=%d pan=%d pitch=%d\n", p + 1, ports[p].status, ports[p].volume, ports[p].pan, ports[p].pitch);
	fclose(f);
}
