#!/usr/bin/env python3
"""Writes the .resx files that the forms and controls of VpxClient read.

Each `new ResourceManager(typeof(X))` (or `new ResourceManager("Name", assembly)`) in a method of
VpxClient/src gets X.resx beside its .cs, holding every key that method reads, and
VpxClient/Resx.targets gives each file the manifest name the code asks for.
Layout: the control tree comes from the Controls.Add/AddRange calls of the method and of the base
classes' InitializeComponent; the children of each container are stacked top to bottom (a label
shares its row with its input, buttons share a row; a long column wraps), sized by control type;
containers are sized to their content; Dock stays as the code sets it (a Splitter and its siblings
get one). Texts come from the control names, leaving out product and company names. Images are
left out (the casts take null), but for an ErrorProvider's icon, a red disc. The run ends with a
check that no sibling controls overlap.

Run:  python3 tools/resxgen/resxgen.py [--dump keys.tsv]
(--dump writes "manifest, key, cast, control type" lines and "manifest, @prefix, type" lines for
 the ApplyResources targets, for a load test.)
"""
import base64
import hashlib
import re
import struct
import sys
from pathlib import Path
from xml.sax.saxutils import escape

PART = Path(__file__).resolve().parents[2] / 'VpxClient'
M, GAP, MAXH = 8, 6, 560          # margin, gap between controls, column height before wrapping

# ---------------------------------------------------------------- reading the C# files

def scan(text):
    """Return (code, bare): code has comments blanked, bare also has literal contents blanked."""
    code, bare, i, n = list(text), list(text), 0, len(text)
    while i < n:
        if text.startswith('//', i) or text.startswith('/*', i):
            j = text.find('\n', i) if text[i + 1] == '/' else text.find('*/', i) + 2
            j = n if j < 2 else j
            for k in range(i, j):
                if text[k] != '\n':
                    code[k] = bare[k] = ' '
            i = j
        elif text[i] in '"\'':
            verbatim, j = text[i - 1:i] == '@' or text[i - 2:i] == '@$', i + 1
            while j < n and text[j] != text[i] and (verbatim or text[j] != '\n'):
                j += 2 if text[j] == '\\' and not verbatim else 1
                if verbatim and text[j:j + 2] == '""':
                    j += 2
            for k in range(i + 1, min(j, n)):
                bare[k] = ' '
            i = j + 1
        else:
            i += 1
    return ''.join(code), ''.join(bare)


def block_end(bare, start):
    """Index of the brace closing the one at start."""
    depth = 0
    for i in range(start, len(bare)):
        depth += {'{': 1, '}': -1}.get(bare[i], 0)
        if depth == 0:
            return i
    return len(bare)


def enclosing_block(bare, pos):
    depth = 0
    for i in range(pos, -1, -1):
        depth += {'}': 1, '{': -1}.get(bare[i], 0)
        if depth < 0:
            return i, block_end(bare, i)
    return 0, len(bare)


def namespace_at(bare, pos):
    names = []
    for m in re.finditer(r'\bnamespace\s+([\w.]+)\s*([{;])', bare):
        if m.group(2) == ';' or m.start() < pos < block_end(bare, m.end() - 1):
            names.append(m.group(1))
    return '.'.join(names)


RM = re.compile(r'(\w+)\s*=\s*new\s+(?:global::)?(?:System\.(?:Resources|ComponentModel)\.)?'
                r'(?:Component)?ResourceManager\s*\(\s*(?:typeof\s*\(\s*(?:global::)?([\w.]+)\s*\)|"([\w.]+)")')
NEW = re.compile(r'(?:this\.)?(\w+)\s*=\s*new\s+([\w.]+)\s*\(')
OWNER = r'(?:\(\(\s*[\w.]+\s*\)\s*\(\s*([\w.]+)\s*\)\s*\)\s*\.|\b([\w.]+)\.)?'   # x. or ((T)(x)).
ADD = re.compile(OWNER + r'Controls\s*\.\s*Add(Range)?\s*\(([^;]*)')
DOCK = re.compile(OWNER + r'\bDock\s*=\s*(?:System\.Windows\.Forms\.)?DockStyle\.(\w+)')
CAST = re.compile(r'\(\s*([A-Za-z_][\w.]*)\s*\)\s*\(?\s*$')
PLACE = re.compile(r'\b(?:this\.)?(\w+)\.(Location|Size)\s*=\s*new\s+(?:System\.Drawing\.)?(?:Point|Size)\s*'
                   r'\(\s*(\d+)\s*,\s*(\d+)\s*\)')


class Unit:
    """One ResourceManager: the keys its method reads and the controls it lays out."""
    def __init__(self, manifest, cls, cs, owner):
        self.manifest, self.cls, self.cs, self.owner, self.chain = manifest, cls, cs, owner, []
        self.reads, self.applies, self.types, self.adds, self.docks = {}, [], {}, [], {}
        self.places = {}                 # (control, Location/Size/Text): the value the code sets
        self.filled = set()              # controls whose text the code sets when it runs


def parse(cs):
    """The units of one file: each ResourceManager, and each InitializeComponent without one (whose
    controls a derived class may place)."""
    code, bare = scan(cs.read_text(encoding='utf-8-sig', errors='replace'))
    spans = []
    for m in RM.finditer(code):
        var, typ, name = m.groups()
        if typ:
            ns, cls = typ.rpartition('.')[0] or namespace_at(bare, m.start()), typ.rpartition('.')[2]
            manifest = ns + '.' + cls
        else:
            manifest, cls = name, name.rpartition('.')[2]
        spans.append(enclosing_block(bare, m.start()))
        if not re.search(r'\bInitializeComponent\s*\(\s*\)\s*$', bare[:spans[-1][0]]):
            continue                      # a string table, not a form
        u = read_body(Unit(manifest, cls, cs, class_at(bare, m.start())), code[slice(*spans[-1])], var)
        u.filled = filled(cs, cls)
        yield u
    for m in re.finditer(r'\bvoid\s+InitializeComponent\s*\(\s*\)\s*{', bare):
        if not any(a <= m.end() <= b for a, b in spans):
            u = Unit(None, None, cs, class_at(bare, m.start()))
            yield read_body(u, code[m.end() - 1:block_end(bare, m.end() - 1)], None)


def filled(cs, cls):
    """Controls whose text the class's code sets (out of InitializeComponent), in its files."""
    out = set()
    for f in list(cs.parent.glob(cls + '.cs')) + list(cs.parent.glob(cls + '.*.cs')):
        code, bare = scan(f.read_text(encoding='utf-8-sig', errors='replace'))
        for m in re.finditer(r'\bvoid\s+InitializeComponent\s*\(\s*\)\s*{', bare):
            code = code[:m.end()] + ' ' * (block_end(bare, m.end() - 1) - m.end()) + code[block_end(bare, m.end() - 1):]
        out |= {m.group(1) for m in re.finditer(r'\b(\w+)\s*\.\s*Text\s*=(?!=)([^;]*)', code)
                if not re.search(r'\b%s\s*\.\s*Text\b' % m.group(1), m.group(2))}     # not x.Text = x.Text...
    return out


def class_at(bare, pos):
    """namespace.class of the innermost class around pos."""
    cls = [c.group(1) for c in re.finditer(r'\bclass\s+(\w+)[^{;]*{', bare[:pos])
           if pos < block_end(bare, c.end() - 1)]
    return namespace_at(bare, pos) + '.' + (cls[-1] if cls else '')


def read_body(u, body, var):
    for n in NEW.finditer(body):
        if n.group(1) != var:
            u.types.setdefault(n.group(1), n.group(2).rpartition('.')[2])
    for n in ADD.finditer(body):
        args = re.sub(r'new\s+[\w.]+\s*\[\s*\]', '', n.group(4))
        for child in re.findall(r'(?:this\.)?(\w+)', args)[:None if n.group(3) else 1]:
            u.adds.append((owner(n), child))
    for n in DOCK.finditer(body):
        u.docks[owner(n)] = n.group(3)
    for n in PLACE.finditer(body):
        u.places[n.group(1, 2)] = '%s, %s' % n.group(3, 4)
    for n in re.finditer(r'\b(?:this\.)?(\w+)\.Text\s*=\s*"([^"]*)"\s*;', body):
        u.places[(n.group(1), 'Text')] = n.group(2)
    for n in re.finditer(r'\b%s\s*\.\s*Get(Object|String)\s*\(\s*"([^"]+)"\s*\)' % var, var and body or ''):
        cast = CAST.search(body[max(0, n.start() - 120):n.start()])
        u.reads.setdefault(n.group(2), cast.group(1) if cast else 'string')
    for n in re.finditer(r'\b%s\s*\.\s*ApplyResources\s*\(\s*(?:this\.)?([\w.]+)\s*,\s*"([^"]+)"' % var,
                         var and body or ''):
        u.applies.append(('$this' if n.group(1) == 'this' else n.group(1), n.group(2)))
    return u


def class_bases(cs):
    """{namespace.class: (base as written, namespace, usings)} for the classes of one file."""
    bare = scan(cs.read_text(encoding='utf-8-sig', errors='replace'))[1]
    usings = re.findall(r'^\s*using\s+([\w.]+)\s*;', bare, re.M)
    for m in re.finditer(r'\bclass\s+(\w+)\s*:\s*(?:global::)?([\w.]+)', bare):
        ns = namespace_at(bare, m.start())
        yield ns + '.' + m.group(1), (m.group(2), ns, usings)


def base_of(name, bases, known):
    """The unit of the base class of class name, found as C# would find its name."""
    if name not in bases:
        return None
    base, ns, usings = bases[name]
    scopes = ['.'.join(ns.split('.')[:i]) for i in range(ns.count('.') + 1, 0, -1)] + usings + ['']
    full = [s + '.' + base if s else base for s in scopes]
    return next((known[f] for f in full if f in known), None)


def owner(m):
    name = m.group(1) or m.group(2) or 'this'
    return '$this' if name in ('this', 'base') else re.sub(r'^this\.', '', name)

# ---------------------------------------------------------------- control kinds and texts

KINDS = [('radio', r'RadioButton|^rb|Radio'), ('check', r'CheckBox|^chk'),
         ('toolbar', r'ToolBar$'), ('status', r'StatusBar$'), ('button', r'Button|^btn'),
         ('label', r'Label|^static|^lbl|Header(?!Panel)|Caption|Title'),
         ('combo', r'ComboBox|^cmb|^cbo|Combo'), ('updown', r'UpDown|^nud'),
         ('text', r'TextBox|Edit$|DateTimePicker|^txt|^tb|Text$'),
         ('list', r'ListView|TreeView|ListBox|DataGrid|Grid$|List$|Tree$|^lv|^tv'),
         ('group', r'GroupBox|^gb|^grp'), ('tabs', r'TabControl'), ('page', r'TabPage|Tab$|^tab'),
         ('splitter', r'Splitter'), ('picture', r'PictureBox|Picture|Icon$|^pic'),
         ('bar', r'ProgressBar|TrackBar|ScrollBar'),
         ('column', r'ColumnHeader|Column$|^col'), ('menu', r'MenuItem|^mi[A-Z]|^menu'),
         ('panel', r'Panel|UserControl|Container')]
SIZES = {'button': (75, 23), 'text': (200, 20), 'combo': (200, 21), 'updown': (80, 20),
         'list': (360, 150), 'picture': (32, 32), 'bar': (200, 23), 'splitter': (3, 3),
         'toolbar': (400, 28), 'status': (400, 22), 'custom': (300, 150)}
ROLE = {'m', 'static', 'lbl', 'txt', 'tb', 'btn', 'chk', 'cb', 'rb', 'rad', 'cmb', 'cbo', 'gb', 'grp', 'pnl', 'tp',
        'mi', 'mnu', 'col', 'ch', 'lv', 'tv', 'lnk', 'pic', 'num', 'nud', 'ctrl', 'checkbox', 'staticlbl', 'bx', 'clm',
        'colm', 'but'}
KIND_WORDS = {'label': 'label header', 'button': 'button', 'check': 'check box', 'radio': 'radio button option',
              'text': 'text box edit', 'combo': 'combo box', 'updown': 'up dn down box', 'group': 'group box',
              'panel': 'panel', 'page': 'tab page', 'menu': 'menu item', 'column': 'column header',
              'list': 'list view tree box',
              'tabs': 'tab control', 'form': 'form frm dlg dialog page pg control user'}
NAMES = set('7532bac1 486ef388 e7159cfe b3004226 adac2c19 f55170e6 10e2336f 8cf63c3e f54b1bb8 7d956a61 f7be5778 '
            '1ea0b794 eecddd10 e68b0723 3a61e43c ba324ca7 5d503d65 61e7dd89 ab378b80 81cbe726 dd442c5a 33ceb62b'.split())
ACRONYMS = {w.lower(): w for w in 'VM VMs CPU IP DNS SCSI iSCSI DRS HA NIC NICs TCP LUN LUNs VLAN ID '
            'MB GB KB OS URL SSL OK CD DVD IDE USB MAC CHAP NFS SNMP SMTP DHCP HBA VLANs'.split()}
FREE_TEXTS = {'intro', 'desc', 'description', 'explanation', 'info', 'instructions', 'help', 'title', 'page title',
              'summary', 'header', 'text', 'message', 'warning'}
MENU_OWNERS = [('resource', 'group'), ('res', 'grp'), ('scheduled', 'task'), ('vm',), ('host',), ('datacenter',),
               ('cluster',), ('folder',), ('template',), ('datastore',), ('alarm',), ('role',)]
BUTTONS = {'ok': 'OK', 'browse': 'Browse...', 'add': 'Add...', 'edit': 'Edit...', 'properties': 'Properties...'}


def kind_of(name, typ):
    for probe in (typ or '', name[2:] if re.match(r'm[A-Z_]', name) else name):
        for kind, pat in KINDS:
            if probe and re.search(pat, probe.lstrip('_')):
                return kind
    return 'custom'


def words(name):
    name = re.sub(r'(?<=[a-z])lbl$', 'Lbl', re.sub(r'^m(?=(link|lbl|txt|btn|chk)[A-Z])', '', name))
    name = re.sub(r'([A-Z]{2,})(to|of|on|in|or|and|for)(?=[A-Z]|$)', r'\1_\2', name)     # VMtoNetwork
    name = re.sub(r'(?<=[a-z])i(?=S[Cc][Ss][Ii])', '_i', name)                            # staticiScsiServer
    ws = re.findall(r'[A-Z]{2,}s(?![a-z])|[A-Z]+(?=[A-Z][a-z])|[A-Z]?[a-z]+|[A-Z]+|\d+', name)
    for i in range(len(ws) - 1, 0, -1):         # VMotion, vSwitch: a lone v belongs to the next word
        if ws[i - 1] in ('v', 'V') or ws[i - 1] == 'i' and ws[i].lower() == 'scsi':
            ws[i - 1:i + 1] = [ws[i - 1] + ws[i]]
    return ws


def plain(ws, kind):
    """Leave out product and company names (kept as hashes so that this file names none)."""
    def named(w):
        w = w.lower()
        return any(hashlib.sha1(x.encode()).hexdigest()[:8] in NAMES for x in (w, w[:-1], w[:-2]))
    for i in range(len(ws) - 1):            # a name written as two words
        if named(ws[i] + ws[i + 1]):
            ws[i:i + 2] = ['', '']
    ws = [w for w in ws if w and not named(w)]
    return ws or ([] if kind == 'label' else ['Option'])


def strip_roles(ws, kind, typ):
    """Drop the words that name the control's kind (mButtonBrowse -> Browse)."""
    role = ROLE | set(KIND_WORDS.get(kind, '').split()) | {w.lower() for w in words(typ or '')} | {'ex'}
    for end in (0, -1):
        while len(ws) > 1 and ws[end].lower() in role:
            ws.pop(end)
    return ws


def sentence(ws):
    out = []
    for i, w in enumerate(ws):
        w = ACRONYMS.get(w.lower(), w if w.isupper() and len(w) > 1 else w.lower())
        out.append(w[0].upper() + w[1:] if i == 0 and not w[:1].isupper() and w not in ACRONYMS.values() else w)
    return ' '.join(out)


def caption(n):
    ws = plain(strip_roles(words(n.name), n.kind, n.typ), n.kind)
    if all(w.isdigit() for w in ws):      # label1, groupBox2: no name to go by
        return ''
    if n.kind == 'button' and len(ws) == 1 and ws[0].lower() in BUTTONS:
        return BUTTONS[ws[0].lower()]
    owner = next((o for o in MENU_OWNERS if n.kind == 'menu' and [w.lower() for w in ws[:len(o)]] == list(o)), ())
    ws = ws[len(owner):] if len(ws) > len(owner) else ws      # miHostNewVM on a host's menu: New VM
    if [w for w in ws if not w.isdigit()][-1].lower() in ('separator', 'seperator', 'sep', 'divider', 'line'):
        if n.kind in ('menu', 'label'):       # a menu's separator; a label drawn as a line has no text
            return '-' if n.kind == 'menu' else ''
    return sentence(ws)


def title(cls):
    ws = plain([w for w in strip_roles(words(cls), 'form', None) if len(w) > 1] or words(cls), 'label')
    return sentence(['wizard' if w.lower() == 'wz' else w for w in ws])

# ---------------------------------------------------------------- layout

class Node:
    def __init__(self, name, typ, order):
        self.name, self.typ, self.order, self.kids, self.parent, self.added = name, typ, order, [], None, 0
        self.kind = 'form' if name == '$this' else kind_of(name, typ)
        self.loc, self.size, self.dock, self.paired, self.text, self.tab = (0, 0), (0, 0), None, False, '', 0
        self.cls, self.room = None, ''     # room: the text a label the code fills is sized for


def build_tree(chain):
    """Nodes of the controls of the last unit of chain; the earlier units are its base classes."""
    nodes, adds, docks, placed = {'$this': Node('$this', None, -1)}, [], {}, set()
    for u in chain:
        names = list(u.types) + sorted({k.rpartition('.')[0] for k in u.reads} | {a for a, _ in u.applies})
        for name in names + [c for p, c in u.adds] + [p for p, c in u.adds]:
            if name not in nodes:
                nodes[name] = Node(name, u.types.get(name), len(nodes))
        adds += u.adds
        docks.update(u.docks)
        placed |= {k.rpartition('.')[0] for k in u.reads if k.endswith(('.Location', '.Size'))}
        placed |= {a for a, _ in u.applies}
    for i, (p, c) in enumerate(adds):
        if c != p and not is_ancestor(nodes[c], nodes[p]):
            nodes[c].parent, nodes[c].added = nodes[p], i
    for n in nodes.values():
        n.cls, n.manifest = chain[-1].cls, chain[-1].manifest
        n.filled = n.kind == 'label' and n.name in chain[-1].filled and n.cls not in CAPTION_PAIRS
        n.dock = DOCKS.get((chain[-1].cls, n.name)) or docks.get(n.name) or \
            {'toolbar': 'Top', 'status': 'Bottom'}.get(n.kind)
        if n.name != '$this' and n.kind not in ('menu', 'column'):
            shown = n.parent or (nodes['$this'] if n.name in placed else None)
            if shown:
                shown.kids.append(n)
    for n in nodes.values():
        n.kids.sort(key=lambda k: k.order)
        dock_splitters(n)
    return nodes


def dock_splitters(n):
    """A Splitter must be docked: the first control added fills, the others dock beside it."""
    kids = [k for k in sorted(n.kids, key=lambda k: k.added) if not k.dock]
    if any(k.kind == 'splitter' for k in kids):
        way = 'Top' if any(re.search('Top|Bottom|Upper|Lower', k.name) for k in kids) else 'Left'
        fill = next((k for k in kids if k.kind not in ('button', 'label', 'splitter')), None)
        for k in kids:
            k.dock = 'Fill' if k is fill else {'button': 'Bottom', 'label': 'Top'}.get(k.kind, way)


def is_ancestor(a, b):
    while b is not None:
        if b is a:
            return True
        b = b.parent
    return False


INPUTS = ('text', 'combo', 'updown')
DIALOG_BUTTONS = {'OK', 'Cancel', 'Help', 'Close', 'Apply', 'Back', 'Next', 'Finish'}


WRAP = 420                              # the widest a label grows before its text wraps
FILLED_CAPTION = 140                    # a caption beside an input that the code fills
SENTENCES = {'intro', 'desc', 'description', 'explanation', 'info', 'instruction', 'help', 'message', 'warning',
             'error', 'note'}


def text_width(s):
    return 7 * len(s) + 10


def measure(n):
    """Give n its size and its children their places."""
    for k in n.kids:
        measure(k)
    if not n.kids:
        if n.kind in ('label', 'check', 'radio'):
            n.size = (max(text_width(n.text or n.room) + (20 if n.kind != 'label' else 0), 60), 20)
            if n.size[0] > WRAP:         # a sentence wraps
                n.size = (WRAP, 14 * -(-n.size[0] // (WRAP - 40)) + 6)
            elif n.filled and not n.text and sentence_label(n):     # room for the sentence the code puts in
                n.size = (WRAP, 34)
            elif n.filled and not n.text and not n.dock:     # and for a word or a value
                n.size = (max(n.size[0], FILLED_CAPTION), 20)
        elif n.kind == 'button':
            n.size = (max(text_width(n.text), 75), 23)
        else:
            n.size = SIZES.get(n.kind, SIZES['custom'])
        return
    if n.kind == 'tabs':
        w, h = max(k.size[0] for k in n.kids), max(k.size[1] for k in n.kids)
        for k in n.kids:
            k.loc, k.size = (4, 22), (w, h)
        n.size = (w + 8, h + 26)
        return
    side = {d: [k for k in n.kids if k.dock == d] for d in ('Top', 'Bottom', 'Left', 'Right', 'Fill')}
    free = [k for k in n.kids if k.dock in (None, 'None')]
    free.sort(key=lambda k: k.kind == 'button' and k.text.rstrip('.') in DIALOG_BUTTONS)    # OK, Cancel last
    dt, db = (sum(k.size[1] for k in side[d]) for d in ('Top', 'Bottom'))
    dl, dr = (sum(k.size[0] for k in side[d]) for d in ('Left', 'Right'))
    rows, partner, values = [], pairs(free), captions(free)
    for k in free:
        last = rows[-1] if rows else None
        if k in values.values():          # a value goes in the row of its caption
            continue
        if k in values:
            values[k].size = (max(values[k].size[0], VALUE_WIDTH), values[k].size[1])
            rows.append([k, values[k]])
        elif k in partner:                # an input goes in the row of its label
            if k.kind == 'label':
                rows.append([k, partner[k]])
        elif last and len(last) == 1 and last[0].kind == 'label' and k.kind in INPUTS and last[0].text:
            last.append(k)
        elif last and k.kind == 'button' and len(last) < 4 and all(x.kind == 'button' for x in last):
            last.append(k)
        else:
            rows.append([k])
    for r in rows:
        r[0].paired = r[0].kind == 'label' and len(r) == 2 and (r[1].kind in INPUTS or r[1] in values.values())
    lw = max([text_width(r[0].text + ':') if r[0].text or not r[0].filled else FILLED_CAPTION
              for r in rows if r[0].paired] + [0])
    top = dt + (20 if n.kind == 'group' else 24 if n.typ == 'SlidePanel' else M)
    x0, y, right, bottom, colw = dl + M, top, 0, 0, 0
    for row in rows:
        h = max(k.size[1] for k in row)
        if y + h > MAXH and y > top:
            x0, y, colw = x0 + colw + 2 * GAP, top, 0
        x = x0
        for k in row:
            if k.paired:
                k.size = (lw, 20 if k.filled else k.size[1])
            k.loc, x = (x, y), x + k.size[0] + GAP
        colw = max(colw, x - GAP - x0)
        right, bottom, y = max(right, x - GAP), max(bottom, y + h), y + h + GAP
    inner_w = max([right - dl + M if free else 0] + [k.size[0] for k in side['Fill']])
    inner_h = max([bottom - dt + M if free else 0] + [k.size[1] for k in side['Fill'] + side['Left'] + side['Right']])
    w = max([inner_w + dl + dr] + [k.size[0] for k in side['Top'] + side['Bottom']])
    n.size = (max(w, 240), max(inner_h + dt + db, 120)) if n.name == '$this' else (w, inner_h + dt + db)
    x = y = 0
    for k in sorted(side['Top'] + side['Left'], key=lambda k: -k.added):     # the last added docks first
        k.loc = (0, y) if k.dock == 'Top' else (x, dt)
        x, y = x + (k.size[0] if k.dock == 'Left' else 0), y + (k.size[1] if k.dock == 'Top' else 0)
    for k in side['Fill']:
        k.loc = (dl, dt)


def pairs(kids):
    """Label and input named alike (staticLabelHostName, mTextBoxHostName), both ways."""
    out = {}       # an input keeps its type's words (mIPAddressEdit of IPAddressEdit is "ipaddress", not "edit")
    stem = {k: ''.join(strip_roles(words(k.name), k.kind, None if k.kind in INPUTS else k.typ)).lower() for k in kids}
    for a in (k for k in kids if k.kind == 'label' and len(stem[k]) > 2):
        b = next((k for k in kids if k.kind in INPUTS and k not in out and
                  (stem[k].endswith(stem[a]) or stem[a].endswith(stem[k]) or stem[k].startswith(stem[a]))), None)
        if b:
            out[a], out[b] = b, a
    return out


def captions(kids):
    """On the summary pages: {caption label: the label showing its value}, named alike
    (staticHost / mLabelHost, staticNumberOfVMs / mNumberOfVMsLabel, mNumVMsLabel / mNumVMs)."""
    if not kids or kids[0].cls not in CAPTION_PAIRS:
        return {}
    labels = [k for k in kids if k.kind == 'label']
    stem = {k: ''.join(strip_roles(words(re.sub('^static', '', k.name)), k.kind, k.typ)).lower().rstrip('s')
            for k in labels}      # staticiSCSIAlias / mDetails_iSCSIAliasLabel, staticTargets / mTargetLabel
    out = {}
    alike = (lambda v, c: v == c, lambda v, c: v.endswith(c) or c.endswith(v), lambda v, c: v.startswith(c))
    for static in (True, False):
        for same in alike:              # every caption named the same as a value first (staticCHAPName before
            for a in labels:            # staticCHAPHeader takes mCHAPName)
                if a in out or a in out.values() or len(stem[a]) < 2 or \
                        (not a.name.startswith('static') if static else
                         not a.name.endswith('Label') or a.name.startswith('static')):
                    continue
                free = [k for k in labels if k is not a and k not in out and k not in out.values() and
                        not k.name.startswith('static') and (static or not k.name.endswith('Label'))]
                b = next((k for k in free if same(stem[k], stem[a])), None)
                if b:
                    out[a] = b
    return out


def overlaps(n):
    """Pairs of siblings whose rectangles overlap (sanity check): undocked ones, or one beside a Fill."""
    free = [k for k in n.kids if k.dock in (None, 'None') and not re.search('ColumnHeader', k.typ or '')
            and (k.cls, k.name + '.Location') not in VALUES]      # placed in the dock padding
    bad = [(f.name, k.name) for f in n.kids if f.dock == 'Fill' for k in free]
    if n.kind != 'tabs':
        for i, a in enumerate(free):
            for b in free[i + 1:]:
                if a.loc[0] < b.loc[0] + b.size[0] and b.loc[0] < a.loc[0] + a.size[0] and \
                        a.loc[1] < b.loc[1] + b.size[1] and b.loc[1] < a.loc[1] + a.size[1]:
                    bad.append((a.name, b.name))
    return bad + [p for k in n.kids for p in overlaps(k)]

# ---------------------------------------------------------------- values

WF, DR, CORE = 'System.Windows.Forms.%s, System.Windows.Forms', 'System.Drawing.%s, System.Drawing', \
    'System.%s, mscorlib'
NULLABLE = {'Image', 'Bitmap', 'Icon', 'ImageListStreamer', 'State'}
ENUMS = {'AnchorStyles': 'Top, Left', 'DockStyle': 'None', 'ImeMode': 'NoControl', 'RightToLeft': 'Inherit',
         'FlatStyle': 'Standard', 'HorizontalAlignment': 'Left', 'Appearance': 'Normal', 'ScrollBars': 'None',
         'Shortcut': 'None', 'FormStartPosition': 'CenterScreen', 'ListViewAlignment': 'Top',
         'LeftRightAlignment': 'Left', 'PictureBoxSizeMode': 'Normal', 'ErrorIconAlignment': 'MiddleRight',
         'Border3DSide': 'All', 'Orientation': 'Horizontal', 'TabAppearance': 'Normal',
         'TabAlignment': 'Top', 'BorderStyle': 'Fixed3D', 'Border3DStyle': 'Etched'}
TRUE = {'Enabled', 'Visible', 'WordWrap', 'LabelWrap', 'IntegralHeight', 'ShowShortcut', 'ShowToolTips'}
# ItemHeight 16: a list row of 13 is lower than a line of the font drawn here, so its text was not drawn.
INTS = {'ImageIndex': -1, 'SelectedImageIndex': -1, 'MaxLength': 32767, 'Width': 100, 'ItemHeight': 16,
        'MaxDropDownItems': 8, 'Indent': 19, 'MinSize': 25, 'MinExtra': 25, 'MinWidth': 10, 'Max': 4095}
SIZES_FIXED = {'AutoScaleBaseSize': '5, 13', 'ImageSize': '16, 16', 'ItemSize': '0, 18'}


def value(u, n, prop, cast):
    """(text, type) for one key; type None means a string; None means leave the key out."""
    t = cast.rpartition('.')[2]
    if t == 'Icon' and n.typ == 'ErrorProvider':      # its icon is drawn and may not be null
        return ERROR_ICON, DR % t
    if t in NULLABLE:
        return None
    if t == 'ListViewItem':       # Items.AddRange throws on null
        return LIST_ITEM, None
    if t == 'string':
        return string_value(u, n, prop), None
    if t in ('bool', 'Boolean'):
        return str(prop in TRUE or bool(prop == 'Multiline' and multiline(n))), CORE % 'Boolean'
    if t in ('int', 'Int32') and prop == 'ItemHeight' and n.kind == 'combo':
        return '15', CORE % 'Int32'        # lower than its font's line and margins, Mono's drop-down list is blank
    if t in ('int', 'Int32'):
        return str(n.tab if prop == 'TabIndex' else INTS.get(prop, 0)), CORE % 'Int32'
    if t == 'long':
        return '0', CORE % 'Int64'
    if t == 'char':
        return '*' if re.search('pass|confirm', n.name, re.I) and n.kind == 'text' else '', CORE % 'Char'
    if t == 'Font':
        return 'Tahoma, 8.25pt', DR % t
    if t == 'Point':
        return '%d, %d' % ((6, 3) if prop == 'Padding' else n.loc if prop == 'Location' else (0, 0)), DR % t
    if t == 'Size':
        size = n.size if prop in ('Size', 'ClientSize') else (0, 0)
        return SIZES_FIXED.get(prop, '%d, %d' % size), DR % t
    if t == 'ContentAlignment':
        # A link drawn centred loses its first letters here ("hange counters"): links stay left.
        return ('MiddleCenter' if n.kind == 'button' and prop == 'TextAlign' and 'Link' not in (n.typ or '') else
                'TopLeft' if n.kind == 'label' and prop == 'TextAlign' else 'MiddleLeft'), DR % t
    if t == 'LinkArea':
        return '0, %d' % len(string_value(u, n, 'Text')), WF % t
    if t == 'RightToLeft' and n.name == '$this':
        return 'No', WF % t
    if t == 'LeftRightAlignment' and prop == 'UpDownAlign':     # on the left, Mono lays the digits under it
        return 'Right', WF % t
    if t == 'DockStyle':
        return n.dock or 'None', WF % t
    if prop == 'UpDownAlign':     # spin buttons on the left cover the number (as Mono draws them)
        return 'Right', WF % t
    if t == 'ScrollBars' and multiline(n):
        return 'Vertical', WF % t
    if t in ENUMS:
        return ENUMS[t], WF % t
    return '0', CORE % 'Int32'      # the project's own enums: 0 unboxes to any int-based enum


def multiline(n):
    return n.kind == 'text' and re.search(r'Description|Comment|Notes|Details|Log(?!in)|Message|Error', n.name)


# Combo items whose text the code reads back (Helper.localizeComboValues makes string keys of it, or
# the code compares against it): by class and control.
ITEMS = {
    ('FrmAclAddUser', 'mListOrderCombo'): ['Name (Descending)', 'Users First', 'Groups First'],
    ('ExportPerfDlg', 'mCmbBxTime'): ['Current', 'Hours', 'Days', 'Weeks', 'Months'],
    ('FormSelectMetrics', 'mCmbBxTime'): ['Hours', 'Days', 'Weeks', 'Months'],
    ('ExportEventsDlg', 'mCmbBxTime'): ['Hours', 'Days', 'Weeks', 'Months'],
    ('PolicyDefaults', 'mPromiscuousModeComboBox'): ['Reject', 'Accept'],
    ('FormEditVSwitch', 'mStatusComboBox'): ['Disabled', 'Enabled'],
    ('WzTaskSchedule', 'comboFrequency'): ['Once', 'After Startup', 'Hourly', 'Daily', 'Weekly', 'Monthly'],
    ('WzTaskSchedule', 'mMonthlyWeekOffset'): ['First', 'Second', 'Third', 'Fourth', 'Last'],
    ('DiskCapControl', 'cmb'): ['MB', 'GB'],
    # Wizards and the virtual machine screens (layout1): the lists the code picks from by index.
    ('NWzTypicalNICPage', 'cmbCount'): ['None', '1', '2', '3', '4'],
    ('HPSerial', 'cmbNearEnd'): ['This end is the client', 'This end is the server'],
    ('HPSerial', 'cmbFarEnd'): ['The other end is a virtual machine', 'The other end is an application'],
}
# Docking the code leaves to the .resx, where the layout needs it (a view's list or tree fills it):
# by class and control.
DOCKS = {
    ('NavView', 'panel1'): 'Fill', ('NavView', 'mTree'): 'Fill', ('NavView', 'mPanelDomains'): 'Top',
    ('NavView', 'mPanelBorder'): 'Bottom', ('NavView', 'mLabelHeader'): 'Left',
    ('NavView', 'mButtonVirtual'): 'Left', ('NavView', 'mButtonCustom'): 'Left',
    ('NavView', 'mButtonPhysical'): 'Left', ('NavView', 'mButtonCustomDownArrow'): 'Left',
    ('DatacenterView', 'm_datacenterList'): 'Fill', ('VMView', 'VmList'): 'Fill',
    ('DatastoreView', 'mDatastoreList'): 'Fill', ('NetworkView', 'm_networksList'): 'Fill',
    ('FolderView', 'mTreeView'): 'Fill', ('FileView', 'mListViewEx'): 'Fill',
    ('StatusView', 'm_statusTaskView'): 'Fill', ('StatusView', 'm_alarmTriggerView'): 'Fill',
    ('StatusTaskView', 'm_statusTaskList'): 'Fill', ('AlarmTriggerView', 'mAlarmTriggerList'): 'Fill',
    # Views and panes of the main window, monitoring and administration: the view or list fills (a
    # details pane's header stands at its top).
    ('TasksView', 'm_taskView'): 'Fill', ('EventPropView', 'm_eventView'): 'None',
    ('TaskView', 'mTaskList'): 'Fill', ('EventView', 'mEventList'): 'Fill',
    ('AlarmDefinitionView', 'mAlarmDefinitionList'): 'Fill', ('AclView', 'aclList'): 'Fill',
    ('DetailsEventView', 'm_headerLabel'): 'Top', ('DetailsTaskView', 'm_headerLabel'): 'Top',
    ('RoleListControl', 'mRolesListView'): 'Fill', ('RoleUsageControl', 'roleUsageTreeView'): 'Fill',
    ('RolePrivilegeControl', 'mTreePrivileges'): 'Fill', ('RolePrivilegeControl', 'mStaticDescPanel'): 'Bottom',
    ('SessionsListControl', 'listViewEx'): 'Fill', ('HostLicenseView', 'mHostView'): 'Fill',
    ('UserControlUsers', 'mListViewUsers'): 'Fill', ('UserControlGroups', 'mListViewGroups'): 'Fill',
    ('LogViewControl', 'mListViewEx'): 'Fill',
    ('CPUView', 'm_cpuList'): 'Fill', ('MemoryView', 'm_memoryList'): 'Fill',
    ('PerformanceView', 'mPanelLegend'): 'Bottom', ('PerformanceView', 'splitter1'): 'Bottom',
    ('PerformanceView', 'staticPanelChart'): 'Fill', ('PerformanceView', 'mLabelTitle'): 'Top',
    ('ConsoleView', 'm_MKS'): 'Fill', ('MKSview', 'mCnxnsMsgPanel'): 'Top',
    ('MapsPropView', 'm_navView'): 'Left', ('MapsPropView', 'mGraphManager'): 'Fill',
    ('MapsPropView', 'mToolbar'): 'Top',
    ('MapView', 'mTomSawyerWindow'): 'Fill', ('MapView', 'mBackgroundPanel'): 'Fill',
    ('InventoryMapView', 'mProgressLabel'): 'Top', ('GraphManagerView', 'mOverviewWindow'): 'Fill',
    ('QuestionView', 'mPanelMain'): 'Fill',
    ('FormDownloadManager', 'mListViewEx'): 'Fill',
    # The migration wizard's lists and tree (layout1).
    ('UserControlDatastores', 'mListViewEx'): 'Fill', ('UserControlDiskLocator', 'mListViewEx'): 'Fill',
    ('UserControlNavView', 'mNavView'): 'Fill',
    # The cluster settings' machine automation levels: the list below its filter bar.
    ('DrsPerVmVewData', 'mListViewEx'): 'Fill',
}
# Summary pages: each caption label shares a row with the label showing its value, this wide.
CAPTION_PAIRS = {'SummaryView', 'FormEthernetVSwitches', 'PoliciesReadOnly', 'ClusterSummary', 'ResourceSummary', 'DatastoreSummary', 'iSCSIInitiators',
                 'PageiScsiGeneral', 'PageiScsiDynamicDiscovery', 'PageiScsiAuthentication', 'PortPropertiesReadOnly'}
VALUE_WIDTH = 220


def places(cls, entries):
    """VALUES of one class's layout: {control: (x, y) or (x, y, width, height)}, None for a place
    the code sets; a key naming its property ('$this.Size') takes its value as written."""
    out = {}
    for name, v in entries.items():
        if isinstance(v, str):
            out[(cls, name)] = v
            continue
        if v[0] is not None:
            out[(cls, name + '.Location')] = '%d, %d' % v[:2]
        if len(v) > 2:
            out[(cls, name + '.Size')] = '%d, %d' % v[2:]
    return out


def choice_group(group, choices, aside=(), at=(8, 8), width=400):
    """places of a group box listing its choices one under another; the labels that explain them
    (aside) have no text and stand out of the way under the last."""
    out = {group: at + (width, 28 + 24 * len(choices))}
    out.update({c: (8, 20 + 24 * i, width - 20, 20) for i, c in enumerate(choices)})
    out.update({a: (8, 20 + 24 * len(choices), 1, 1) for a in aside})
    return out


def caption_rows(rows):
    """places of a group's rows top-down, each caption with the label showing its value beside it."""
    return {n: (x, 20 + 26 * i, w, 20) for i, row in enumerate(rows) for n, x, w in zip(row, (8, 129), (115, 220))}


def client_or_host(client, note, host, device):
    """places of a backing group's first rows: the client device with its note, the host's device list."""
    return {client: (8, 20, 380, 20), note: (28, 42, 360, 16), host: (8, 62, 380, 20), device: (28, 84, 250, 21)}


def device_status(group, y):
    """places of a device page's group with its "Connect at power on" box."""
    return {group: (8, y, 400, 46), 'mCheckBoxConnectAtPowerOn': (8, 18, 380, 20)}


# Values the layout can't tell (a control in its parent's dock padding): by class and key.
VALUES = {
    ('InventoryView', '$this.Size'): '600, 400', ('InventoryView', 'm_toolbarContainer.Location'): '0, 0',
    ('InventoryView', 'm_toolbarContainer.Size'): '600, 32',
    ('InventoryView', 'm_toolbarContainer.Anchor'): 'Top, Left, Right',
    ('StatusView', 'm_name.Location'): '160, 9',
    # The VM summary: General above Commands (Notes follows Commands in code), Resources beside them; it scrolls.
    ('SummaryView', '$this.AutoScroll'): 'True',
    ('SummaryView', 'slidePanelGeneral.Location'): '8, 8', ('SummaryView', 'slidePanelCommands.Location'): '8, 326',
    ('SummaryView', 'slidePanelCommands.Size'): '315, 182', ('SummaryView', 'mCommandList.Size'): '299, 150',
    # Notes under Commands; the summary scrolls to them.
    ('SummaryView', 'slidePanelNotes.Location'): '8, 516', ('SummaryView', 'slidePanelNotes.Size'): '315, 96',
    ('SummaryView', 'mTextNotes.Size'): '299, 64',
    ('SummaryView', 'slidePanelResources.Location'): '335, 8',
    # Its Resources panel: CPU, host memory and guest memory usage each beside its caption, the lists below.
    ('SummaryView', 'slidePanelResources.Size'): '316, 416',
    ('SummaryView', 'staticCpu.Location'): '8, 24', ('SummaryView', 'mLabelCpuUtilization.Location'): '146, 24',
    ('SummaryView', 'staticMemory.Location'): '8, 50', ('SummaryView', 'mLabelMemUtilization.Location'): '146, 50',
    ('SummaryView', 'staticMemoryHeader.Location'): '8, 76',
    ('SummaryView', 'mLabelGuestMemUtilization.Location'): '146, 76',
    ('SummaryView', 'staticCpu.Size'): '136, 20', ('SummaryView', 'mLabelCpuUtilization.Size'): '160, 20',
    ('SummaryView', 'staticMemory.Size'): '136, 20', ('SummaryView', 'mLabelMemUtilization.Size'): '160, 20',
    ('SummaryView', 'staticMemoryHeader.Size'): '136, 20', ('SummaryView', 'mLabelGuestMemUtilization.Size'): '160, 20',
    ('SummaryView', 'mDatastoreView.Location'): '8, 102', ('SummaryView', 'mNetworkView.Location'): '8, 258',
    # Its memory and CPU size rows under their captions (labelEx4, labelEx1), tasks and host below.
    ('SummaryView', 'labelEx4.Location'): '8, 154', ('SummaryView', 'mLabelResourcesMemory.Location'): '87, 154',
    ('SummaryView', 'labelEx1.Location'): '8, 180', ('SummaryView', 'mLabelResourcesCPU.Location'): '87, 180',
    ('SummaryView', 'staticTasks.Location'): '8, 206', ('SummaryView', 'mLabelActiveTasks.Location'): '87, 206',
    ('SummaryView', 'staticHost.Location'): '8, 232', ('SummaryView', 'mLabelHost.Location'): '87, 232',
    # Cluster and resource pool summaries: the code puts the command list in its panel; two columns.
    ('ClusterSummary', 'slideGeneral.Location'): '8, 8', ('ClusterSummary', 'mCommandsSlidePanel.Location'): '8, 248',
    ('ClusterSummary', 'mCommandsSlidePanel.Size'): '392, 150', ('ClusterSummary', 'mCommandList.Location'): '8, 24',
    ('ClusterSummary', 'mCommandList.Size'): '376, 120', ('ClusterSummary', 'mDRSSlidePanel.Location'): '412, 120',
    ('ClusterSummary', 'mDASSlidePanel.Location'): '412, 8',
    # The cluster summary scrolls to its right-hand panels (HA, resource scheduling) in a narrow pane.
    ('ClusterSummary', '$this.AutoScroll'): 'True',
    ('ClusterSummary', 'mDRSHistogramSlidePanel.Location'): '412, 232',
    # The datastore summary scrolls to its Capacity panel below Commands.
    ('DatastoreSummary', '$this.AutoScroll'): 'True',
    ('ResourceSummary', 'mCmdSlidePanel.Size'): '364, 150', ('ResourceSummary', 'mCommandList.Location'): '8, 24',
    ('ResourceSummary', 'mCommandList.Size'): '348, 120', ('ResourceSummary', 'slidePanel1.Location'): '8, 274',
    ('ResourceSummary', 'mMemSlidePanel.Location'): '384, 170',
    # The resource pool summary scrolls; its CPU and memory values stand beside their captions (the names don't pair).
    ('ResourceSummary', '$this.AutoScroll'): 'True', ('ResourceSummary', '$this.Size'): '692, 362',
    ('ResourceSummary', 'slidePanel1.Size'): '364, 80', ('ResourceSummary', 'mCPUSlidePanel.Size'): '300, 156',
    ('ResourceSummary', 'mMemSlidePanel.Size'): '300, 156',
    ('ResourceSummary', 'staticCpuHeader.Location'): '8, 24', ('ResourceSummary', 'mCurrCPUUsage.Location'): '134, 24',
    ('ResourceSummary', 'staticMemoryHeader.Location'): '8, 50',
    ('ResourceSummary', 'mCurrMemUsage.Location'): '134, 50',
    ('ResourceSummary', 'staticCpuReservationType.Location'): '8, 24',
    ('ResourceSummary', 'mCPUType.Location'): '134, 24',
    ('ResourceSummary', 'staticCPUSharesLabel.Location'): '8, 50',
    ('ResourceSummary', 'mCPUShares.Location'): '134, 50',
    ('ResourceSummary', 'staticConfiguredCPULabel.Location'): '8, 76',
    ('ResourceSummary', 'mCPUReservation.Location'): '134, 76',
    ('ResourceSummary', 'staticMinCPUAvailableLabel.Location'): '8, 102',
    ('ResourceSummary', 'mCPUUnreserved.Location'): '134, 102',
    ('ResourceSummary', 'staticMaxCPUAllowedLabel.Location'): '8, 128',
    ('ResourceSummary', 'mCPULimit.Location'): '134, 128',
    ('ResourceSummary', 'staticMemType.Location'): '8, 24', ('ResourceSummary', 'mMemType.Location'): '134, 24',
    ('ResourceSummary', 'mlMemSharesLabel.Location'): '8, 50', ('ResourceSummary', 'mMemShares.Location'): '134, 50',
    ('ResourceSummary', 'staticConfiguredMemLabel.Location'): '8, 76',
    ('ResourceSummary', 'mMemReserved.Location'): '134, 76',
    ('ResourceSummary', 'staticMinMemAvailableLabel.Location'): '8, 102',
    ('ResourceSummary', 'mMemUnreserved.Location'): '134, 102',
    ('ResourceSummary', 'staticMaxMemAllowedLabel.Location'): '8, 128',
    ('ResourceSummary', 'mMemLimit.Location'): '134, 128',
    ('ResourceSummary', 'staticCpuHeader.Size'): '120, 20', ('ResourceSummary', 'staticMemoryHeader.Size'): '120, 20',
    ('ResourceSummary', 'staticCpuReservationType.Size'): '120, 20', ('ResourceSummary', 'mCPUType.Size'): '160, 20',
    ('ResourceSummary', 'staticCPUSharesLabel.Size'): '120, 20', ('ResourceSummary', 'mCPUShares.Size'): '160, 20',
    ('ResourceSummary', 'staticConfiguredCPULabel.Size'): '120, 20',
    ('ResourceSummary', 'mCPUReservation.Size'): '160, 20',
    ('ResourceSummary', 'staticMinCPUAvailableLabel.Size'): '120, 20',
    ('ResourceSummary', 'mCPUUnreserved.Size'): '160, 20',
    ('ResourceSummary', 'staticMaxCPUAllowedLabel.Size'): '120, 20', ('ResourceSummary', 'mCPULimit.Size'): '160, 20',
    ('ResourceSummary', 'staticMemType.Size'): '120, 20', ('ResourceSummary', 'mMemType.Size'): '160, 20',
    ('ResourceSummary', 'mlMemSharesLabel.Size'): '120, 20', ('ResourceSummary', 'mMemShares.Size'): '160, 20',
    ('ResourceSummary', 'staticConfiguredMemLabel.Size'): '120, 20',
    ('ResourceSummary', 'mMemReserved.Size'): '160, 20',
    ('ResourceSummary', 'staticMinMemAvailableLabel.Size'): '120, 20',
    ('ResourceSummary', 'mMemUnreserved.Size'): '160, 20',
    ('ResourceSummary', 'staticMaxMemAllowedLabel.Size'): '120, 20', ('ResourceSummary', 'mMemLimit.Size'): '160, 20',
    # Host configuration, cluster and resource screens (layout2).
    # The cluster settings: page tree beside a page area that holds the largest page and grows with the dialog.
    ('ClusterEditorForm', '$this.ClientSize'): '720, 447', ('ClusterEditorForm', 'panelEx1.Size'): '704, 400',
    ('ClusterEditorForm', 'panelEx1.Anchor'): 'Top, Bottom, Left, Right',
    ('ClusterEditorForm', 'mTreeViewCluster.Size'): '180, 384',
    ('ClusterEditorForm', 'mPanelContainer.Size'): '505, 384',
    ('ClusterEditorForm', 'mButtonOK.Location'): '474, 414',
    ('ClusterEditorForm', 'mButtonCancel.Location'): '555, 414',
    ('ClusterEditorForm', 'mButtonHelp.Location'): '636, 414',
    ('ClusterEditorForm', 'mButtonOK.Anchor'): 'Bottom, Right',
    ('ClusterEditorForm', 'mButtonCancel.Anchor'): 'Bottom, Right',
    ('ClusterEditorForm', 'mButtonHelp.Anchor'): 'Bottom, Right',
    ('ClusterGeneralPropertiesControl', 'mClusterFeaturesGroupBox.Size'): '440, 150',
    ('ClusterGeneralPropertiesControl', 'mStaticEnableDasLabel.Size'): '420, 30',
    ('ClusterGeneralPropertiesControl', 'mEnableDasCheckBox.Location'): '8, 52',
    ('ClusterGeneralPropertiesControl', 'mEnableDasCheckBox.Size'): '420, 20',
    ('ClusterGeneralPropertiesControl', 'mStaticEnableDrsLabel.Location'): '8, 84',
    ('ClusterGeneralPropertiesControl', 'mStaticEnableDrsLabel.Size'): '420, 30',
    ('ClusterGeneralPropertiesControl', 'mEnableDrsCheckBox.Location'): '8, 116',
    ('ClusterGeneralPropertiesControl', 'mEnableDrsCheckBox.Size'): '420, 20',
    ('ClusterDasPropertiesControl', 'mHostFailuresGroupBox.Size'): '450, 80',
    ('ClusterDasPropertiesControl', 'mStaticHostFailuresDetails.Size'): '430, 30',
    ('ClusterDasPropertiesControl', 'mAdmissionControlGroupBox.Location'): '8, 94',
    ('ClusterDasPropertiesControl', 'mAdmissionControlGroupBox.Size'): '450, 74',
    ('ClusterDasPropertiesControl', 'mAdmissionControlOnRadioButton.Size'): '430, 20',
    ('ClusterDasPropertiesControl', 'mAdmissionControlOffRadioButton.Size'): '430, 20',
    ('ClusterDasPropertiesControl', 'mButtonAdvancedOptions.Location'): '8, 174',
    ('HAPg', '$this.Size'): '462, 170', ('HAPg', 'mHostFailuresGroupBox.Size'): '446, 74',
    ('HAPg', 'staticCount.Location'): '8, 20', ('HAPg', 'staticCount.Size'): '150, 20',
    ('HAPg', 'mHostFailuresUpDown.Location'): '164, 20', ('HAPg', 'staticDetails.Location'): '8, 46',
    ('HAPg', 'staticDetails.Size'): '430, 20', ('HAPg', 'mAdmissionControlGroupBox.Size'): '446, 74',
    ('HAPg', 'mAdmissionControlOnRadioButton.Size'): '430, 20', ('HAPg', 'mAdmissionControlOffRadioButton.Size'): '430, 20',
    ('HAPg', 'mAdmissionControlOffRadioButton.Location'): '8, 44',
    ('ClusterDasPropertiesControl', 'mAdmissionControlOffRadioButton.Location'): '8, 44',
    # The new cluster's features, each with its description above its tick box, the name below them.
    ('ClusterFeaturesPg', '$this.Size'): '456, 244', ('ClusterFeaturesPg', 'mClusterFeaturesGroupBox.Size'): '440, 164',
    ('ClusterFeaturesPg', 'mStaticDetails.Size'): '420, 20',
    ('ClusterFeaturesPg', 'mStaticHADetails.Location'): '8, 44', ('ClusterFeaturesPg', 'mStaticHADetails.Size'): '420, 30',
    ('ClusterFeaturesPg', 'mHighAvailabilityCheckBox.Location'): '8, 76',
    ('ClusterFeaturesPg', 'mHighAvailabilityCheckBox.Size'): '420, 20',
    ('ClusterFeaturesPg', 'mStaticDWMDetails.Location'): '8, 104', ('ClusterFeaturesPg', 'mStaticDWMDetails.Size'): '420, 30',
    ('ClusterFeaturesPg', 'mDistributedWorkloadManagementCheckBox.Location'): '8, 136',
    ('ClusterFeaturesPg', 'mDistributedWorkloadManagementCheckBox.Size'): '420, 20',
    ('ClusterFeaturesPg', 'mClusterNameGroupBox.Location'): '8, 180',
    # The new cluster's resource scheduling: each automation level with its description; the threshold slider
    # between its ends, the chosen threshold below it.
    ('DRSPg', '$this.Size'): '456, 300', ('DRSPg', 'mAutomationLevelGroupBox.Size'): '440, 284',
    ('DRSPg', 'mFullyManualRadioButton.Location'): '12, 20', ('DRSPg', 'mFullyManualRadioButton.Size'): '200, 20',
    ('DRSPg', 'staticFullyManualDetails.Location'): '30, 42', ('DRSPg', 'staticFullyManualDetails.Size'): '400, 20',
    ('DRSPg', 'mPartiallyAutomatedRadioButton.Location'): '12, 66',
    ('DRSPg', 'mPartiallyAutomatedRadioButton.Size'): '200, 20',
    ('DRSPg', 'staticPartiallyAutomatedDetails.Location'): '30, 88',
    ('DRSPg', 'staticPartiallyAutomatedDetails.Size'): '400, 20',
    ('DRSPg', 'mFullyAutomatedRadioButton.Location'): '12, 112', ('DRSPg', 'mFullyAutomatedRadioButton.Size'): '200, 20',
    ('DRSPg', 'staticFullyAutomatedDetails.Location'): '30, 134', ('DRSPg', 'staticFullyAutomatedDetails.Size'): '400, 20',
    ('DRSPg', 'staticMigrationThreshold.Location'): '12, 166', ('DRSPg', 'staticMigrationThreshold.Size'): '200, 20',
    ('DRSPg', 'staticAggressive.Location'): '12, 196',
    ('DRSPg', 'mMigrationThresholdTrackBar.Location'): '96, 190', ('DRSPg', 'mMigrationThresholdTrackBar.Size'): '240, 45',
    ('DRSPg', 'staticConservative.Location'): '342, 196',
    ('DRSPg', 'mStaticMigrationThresholdDetails.Location'): '12, 240',
    ('DRSPg', 'mStaticMigrationThresholdDetails.Size'): '420, 34',
    # Power on in a manual DRS cluster: the recommended hosts with their rating.
    ('AddHostToClusterDlg', '$this.ClientSize'): '696, 281', ('AddHostToClusterDlg', 'mHostView.Size'): '680, 200',
    ('AddHostToClusterDlg', 'mTextInfo.Location'): '8, 214', ('AddHostToClusterDlg', 'mTextInfo.Size'): '680, 20',
    ('AddHostToClusterDlg', 'mButtonCancel.Location'): '8, 250', ('AddHostToClusterDlg', 'mButtonOK.Location'): '89, 250',
    # Resource scheduling: each automation level with its description; the threshold slider between its ends.
    ('ClusterDrsPropertiesControl', '$this.Size'): '456, 330',
    ('ClusterDrsPropertiesControl', 'mAutomationLevelGroupBox.Size'): '440, 284',
    ('ClusterDrsPropertiesControl', 'mRadioButtonManual.Location'): '12, 20',
    ('ClusterDrsPropertiesControl', 'mRadioButtonManual.Size'): '200, 20',
    ('ClusterDrsPropertiesControl', 'mStaticFullyManualDetails.Location'): '30, 42',
    ('ClusterDrsPropertiesControl', 'mStaticFullyManualDetails.Size'): '400, 20',
    ('ClusterDrsPropertiesControl', 'mRadioButtonPartially.Location'): '12, 66',
    ('ClusterDrsPropertiesControl', 'mRadioButtonPartially.Size'): '200, 20',
    ('ClusterDrsPropertiesControl', 'mStaticPartiallyAutomated.Location'): '30, 88',
    ('ClusterDrsPropertiesControl', 'mStaticPartiallyAutomated.Size'): '400, 20',
    ('ClusterDrsPropertiesControl', 'mRadioButtonAutomated.Location'): '12, 112',
    ('ClusterDrsPropertiesControl', 'mRadioButtonAutomated.Size'): '200, 20',
    ('ClusterDrsPropertiesControl', 'mStaticFullyAutomated.Location'): '30, 134',
    ('ClusterDrsPropertiesControl', 'mStaticFullyAutomated.Size'): '400, 20',
    ('ClusterDrsPropertiesControl', 'mStaticMigrationThreshold.Location'): '12, 166',
    ('ClusterDrsPropertiesControl', 'mStaticAggressive.Location'): '12, 196',
    ('ClusterDrsPropertiesControl', 'mMigrationThresholdTrackBar.Location'): '96, 190',
    ('ClusterDrsPropertiesControl', 'mMigrationThresholdTrackBar.Size'): '240, 45',
    ('ClusterDrsPropertiesControl', 'mStaticConservative.Location'): '342, 196',
    ('ClusterDrsPropertiesControl', 'mStaticMigrationThresholdDetails.Location'): '12, 240',
    ('ClusterDrsPropertiesControl', 'mStaticMigrationThresholdDetails.Size'): '420, 34',
    ('ClusterDrsPropertiesControl', 'mAdvancedOptionsButton.Location'): '8, 300',
    ('ClusterDrsPropertiesControl', 'mAdvancedOptionsButton.Size'): '130, 23',
    # The machines' own automation levels: the list fills the page below its caption.
    ('ClusterDrsPerVmControl', '$this.Size'): '496, 330', ('ClusterDrsPerVmControl', 'staticPageTitle.Size'): '480, 20',
    ('ClusterDrsPerVmControl', 'drsPerVmVewData1.Size'): '488, 280',
    ('DrsPerVmVewData', '$this.Size'): '488, 280',
    # Add storage: each storage type with its description; the diagnostic choice last, since the code cuts it
    # off the bottom of the box when the host has a diagnostic partition.
    ('StorageTypePg', '$this.Size'): '456, 172', ('StorageTypePg', 'groupBoxStorageType.Size'): '440, 156',
    ('StorageTypePg', 'mDiskLUNRadioButton.Location'): '8, 20',
    ('StorageTypePg', 'mDiskLUNRadioButton.Size'): '200, 20',
    ('StorageTypePg', 'staticDiskLUNButtonText.Location'): '26, 40',
    ('StorageTypePg', 'staticDiskLUNButtonText.Size'): '400, 20',
    ('StorageTypePg', 'mNetworkFileSystemRadioButton.Location'): '8, 64',
    ('StorageTypePg', 'mNetworkFileSystemRadioButton.Size'): '200, 20',
    ('StorageTypePg', 'staticNASButtonText.Location'): '26, 84',
    ('StorageTypePg', 'staticNASButtonText.Size'): '400, 20',
    ('StorageTypePg', 'mDiagnosticRadioButton.Location'): '8, 108',
    ('StorageTypePg', 'mDiagnosticRadioButton.Size'): '200, 20',
    ('StorageTypePg', 'staticDiagnosticText.Location'): '26, 128',
    ('StorageTypePg', 'staticDiagnosticText.Size'): '400, 20',
    # The disk layout page's choices: the code names each (Use the entire device, Use free space, ...).
    ('InfoRadioButtonView', 'mRadioButton.Size'): '400, 20',
    # The migration network of an older host: IP address and gateway each beside its label.
    ('FormVMotionConfig', '$this.ClientSize'): '354, 227', ('FormVMotionConfig', 'panelEx1.Size'): '338, 171',
    ('FormVMotionConfig', 'mIPGroupBox.Size'): '322, 74', ('FormVMotionConfig', 'staticIPAddress.Location'): '8, 20',
    ('FormVMotionConfig', 'staticIPAddress.Size'): '100, 20',
    ('FormVMotionConfig', 'mIPAddressEdit.Location'): '114, 20',
    ('FormVMotionConfig', 'staticSubnetMask.Location'): '8, 46',
    ('FormVMotionConfig', 'staticSubnetMask.Size'): '100, 20',
    ('FormVMotionConfig', 'mGatewayEdit.Location'): '114, 46',
    ('FormVMotionConfig', 'mCheckboxEnabled.Location'): '8, 88',
    ('FormVMotionConfig', 'mCheckboxEnabled.Size'): '200, 20',
    ('FormVMotionConfig', 'mVnicGroupBox.Location'): '8, 114',
    # The Networking and Storage pages' titles (the code sets their captions).
    ('EthernetVSwitches', 'headerLabel1.Size'): '300, 20', ('DetailsVmfsDatastore', 'staticHeader1.Size'): '300, 20',
    ('DetailsNasDatastore', 'staticHeader1.Size'): '300, 20',
    # Add networking: an adapter row's tick box, name, speed and networks sit under one header row.
    ('AccessMethodSelector', '$this.Size'): '440, 120',
    ('AccessMethodSelector', 'mCategoryRadioButton.Location'): '4, 6',
    ('AccessMethodSelector', 'mCategoryRadioButton.Size'): '200, 20',
    ('AccessMethodSelector', 'mSpeedLabel.Location'): '210, 8', ('AccessMethodSelector', 'mSpeedLabel.Size'): '60, 16',
    ('AccessMethodSelector', 'mNetworksLabel.Location'): '280, 8',
    ('AccessMethodSelector', 'mNetworksLabel.Size'): '150, 16',
    ('AccessMethodSelector', 'mSeparator.Size'): '440, 2',
    ('EnableNetworkConnectionsPg', '$this.Size'): '456, 200',
    ('EnableNetworkConnectionsPg', 'mNetworkConnectionsGroupBox.Size'): '440, 160',
    ('EnableNetworkConnectionsPg', 'mVirtualMachinesRadioButton.Location'): '8, 20',
    ('EnableNetworkConnectionsPg', 'staticEnableVirtualMachines.Location'): '26, 40',
    ('EnableNetworkConnectionsPg', 'staticEnableVirtualMachines.Size'): '400, 20',
    ('EnableNetworkConnectionsPg', 'mVMotionRadioButton.Location'): '8, 66',
    ('EnableNetworkConnectionsPg', 'mVMotionRadioButton.Size'): '200, 20',
    ('EnableNetworkConnectionsPg', 'staticEnableTCPIPServices.Location'): '26, 86',
    ('EnableNetworkConnectionsPg', 'staticEnableTCPIPServices.Size'): '400, 20',
    ('EnableNetworkConnectionsPg', 'mServiceConsoleRadioButton.Location'): '8, 112',
    ('EnableNetworkConnectionsPg', 'staticEnableServiceConsole.Location'): '26, 132',
    ('EnableNetworkConnectionsPg', 'staticEnableServiceConsole.Size'): '400, 20',
    ('EnableNetworkConnectionsPg', 'staticVmotionlbl.Location'): '8, 176',
    ('VMAccessMethodPg', '$this.ClientSize'): '476, 339', ('VMAccessMethodPg', 'mTopPanel.Size'): '460, 323',
    ('VMAccessMethodPg', 'mAccessMethodPanel.Size'): '460, 150', ('VMAccessMethodPg', 'mBottomPanel.Size'): '460, 150',
    # The port group's properties: label, VLAN and migration choice; the kernel port's or service console's IP
    # settings below them.
    ('VMConnectionSettingsPg', '$this.Size'): '480, 420', ('VMConnectionSettingsPg', 'mTopPanel.Size'): '480, 117',
    ('VMConnectionSettingsPg', 'mPortGroupPropertiesGroupBox.Size'): '360, 101',
    ('VMConnectionSettingsPg', 'staticNetworkLabel.Location'): '8, 20',
    ('VMConnectionSettingsPg', 'staticNetworkLabel.Size'): '120, 20',
    ('VMConnectionSettingsPg', 'mNetworkLabelTextBox.Location'): '134, 20',
    ('VMConnectionSettingsPg', 'staticVLANID.Location'): '8, 46',
    ('VMConnectionSettingsPg', 'staticVLANID.Size'): '120, 20',
    ('VMConnectionSettingsPg', 'mVLANIDComboBox.Location'): '134, 46',
    ('VMConnectionSettingsPg', 'mCheckboxVmotion.Location'): '8, 73',
    ('VMConnectionSettingsPg', 'mCheckboxVmotion.Size'): '300, 20',
    ('ServiceConsoleIPEdit', '$this.Size'): '472, 243', ('ServiceConsoleIPEdit', 'mDHCPRadioButton.Size'): '300, 20',
    ('ServiceConsoleIPEdit', 'mStaticRadioButton.Location'): '8, 30',
    ('ServiceConsoleIPEdit', 'mStaticRadioButton.Size'): '300, 20',
    ('ServiceConsoleIPEdit', 'mGroupBox.Location'): '8, 56',
    # Resource allocation (pools, the host's system resources, a VM's CPU): shares, reservation with its slider and
    # units, limit likewise, each row behind its caption.
    ('ResAlloc', '$this.Size'): '436, 176', ('ResAlloc', 'mGbxResAlloc.Size'): '420, 160',
    ('ResAlloc', 'label1.Location'): '8, 22', ('ResAlloc', 'label1.Size'): '90, 20',
    ('ResAlloc', 'mCbxShares.Location'): '104, 20', ('ResAlloc', 'mCbxShares.Size'): '120, 21',
    ('ResAlloc', 'mSpinNumShares.Location'): '232, 20', ('ResAlloc', 'mSpinNumShares.Size'): '90, 20',
    ('ResAlloc', 'label2.Location'): '8, 52', ('ResAlloc', 'label2.Size'): '90, 20',
    ('ResAlloc', 'mBarMin.Location'): '104, 48', ('ResAlloc', 'mBarMin.Size'): '150, 23',
    ('ResAlloc', 'mSpinMin.Location'): '262, 50', ('ResAlloc', 'mSpinMin.Size'): '90, 20',
    ('ResAlloc', 'mLabUnits.Location'): '358, 52', ('ResAlloc', 'mLabUnits.Size'): '50, 20',
    ('ResAlloc', 'mChkBxAllowGrow.Location'): '104, 76', ('ResAlloc', 'mChkBxAllowGrow.Size'): '250, 20',
    ('ResAlloc', 'label3.Location'): '8, 106', ('ResAlloc', 'label3.Size'): '90, 20',
    ('ResAlloc', 'mBarMax.Location'): '104, 102', ('ResAlloc', 'mBarMax.Size'): '150, 23',
    ('ResAlloc', 'mSpinMax.Location'): '262, 104', ('ResAlloc', 'mSpinMax.Size'): '90, 20',
    ('ResAlloc', 'mLabUnits2.Location'): '358, 106', ('ResAlloc', 'mLabUnits2.Size'): '50, 20',
    ('ResAlloc', 'mChkBxUnlimitedMax.Location'): '104, 130', ('ResAlloc', 'mChkBxUnlimitedMax.Size'): '250, 20',
    ('ResPoolEditDlg', '$this.ClientSize'): '452, 433', ('ResPoolEditDlg', 'label1.Location'): '8, 11',
    ('ResPoolEditDlg', 'label1.Size'): '50, 20', ('ResPoolEditDlg', 'mTxtName.Location'): '60, 8',
    ('ResPoolEditDlg', 'mTxtName.Size'): '300, 20', ('ResPoolEditDlg', 'mCPUResAllocControl.Location'): '8, 36',
    ('ResPoolEditDlg', 'mCPUResAllocControl.Size'): '436, 176',
    ('ResPoolEditDlg', 'mMemoryResAllocControl.Location'): '8, 218',
    ('ResPoolEditDlg', 'mMemoryResAllocControl.Size'): '436, 176',
    ('ResPoolEditDlg', 'mBtnOk.Location'): '206, 402', ('ResPoolEditDlg', 'mBtnCancel.Location'): '287, 402',
    ('ResPoolEditDlg', 'mHelpButton.Location'): '368, 402',
    ('FormEditCpuResAlloc', '$this.ClientSize'): '452, 414', ('FormEditCpuResAlloc', 'mCPUResources.Size'): '436, 176',
    ('FormEditCpuResAlloc', 'mMemResources.Location'): '8, 190',
    ('FormEditCpuResAlloc', 'mMemResources.Size'): '436, 176',
    ('RPCpu', '$this.Size'): '452, 192', ('RPCpu', 'mResAlloc.Size'): '436, 176',
    # Server settings: title and subtitle of the page above the page list and a page area that holds the largest page.
    ('FormServerSettings', '$this.ClientSize'): '680, 583', ('FormServerSettings', 'mPanelTitle.Size'): '664, 54',
    ('FormServerSettings', 'mPanelTitle.Location'): '8, 8', ('FormServerSettings', 'mLabelTitle.Size'): '640, 20',
    ('FormServerSettings', 'mLabelTitle.Font'): 'Tahoma, 8.25pt, style=Bold',
    ('FormServerSettings', 'mLabelSubtitle.Location'): '8, 30', ('FormServerSettings', 'mLabelSubtitle.Size'): '640, 20',
    ('FormServerSettings', 'panelEx1.Location'): '8, 68', ('FormServerSettings', 'panelEx1.Size'): '664, 476',
    ('FormServerSettings', 'mTreeView.Size'): '180, 460', ('FormServerSettings', 'mPanelContainer.Size'): '465, 460',
    ('FormServerSettings', 'mButtonOK.Location'): '434, 552', ('FormServerSettings', 'mButtonCancel.Location'): '515, 552',
    ('FormServerSettings', 'mButtonHelp.Location'): '596, 552',
    ('VCConnectionOptionsPage', 'staticGroupBoxTimeout.Size'): '344, 74',
    ('VCConnectionOptionsPage', 'staticLabelLongOp.Location'): '8, 20', ('VCConnectionOptionsPage', 'staticLabelLongOp.Size'): '170, 20',
    ('VCConnectionOptionsPage', 'mTextBoxLongOp.Location'): '184, 20', ('VCConnectionOptionsPage', 'mTextBoxLongOp.Size'): '80, 20',
    ('VCConnectionOptionsPage', 'staticLabelMinutes.Location'): '270, 20',
    ('VCConnectionOptionsPage', 'staticLabelNormOp.Location'): '8, 46', ('VCConnectionOptionsPage', 'staticLabelNormOp.Size'): '170, 20',
    ('VCConnectionOptionsPage', 'mTextBoxNormOp.Location'): '184, 46', ('VCConnectionOptionsPage', 'mTextBoxNormOp.Size'): '80, 20',
    ('VCConnectionOptionsPage', 'label3.Location'): '270, 46',
    ('VCConnectionOptionsPage', 'staticGroupBoxThreshold.Location'): '8, 88',
    ('VCConnectionOptionsPage', 'staticGroupBoxThreshold.Size'): '344, 48',
    ('VCConnectionOptionsPage', 'staticLabelRecconnectLimit.Location'): '8, 20',
    ('VCConnectionOptionsPage', 'staticLabelRecconnectLimit.Size'): '170, 20',
    ('VCConnectionOptionsPage', 'mTextBoxReconnectTimeLimit.Location'): '184, 20',
    ('VCConnectionOptionsPage', 'mTextBoxReconnectTimeLimit.Size'): '80, 20',
    ('VCConnectionOptionsPage', 'staticLabelReconnectUnits.Location'): '270, 20',
    ('VCConnectionOptionsPage', 'staticLabelReconnectUnits.Size'): '60, 20',
    ('VCRuntimePage', 'staticLabelRestart.Size'): '300, 20',
    ('VCLicenseServerPage', 'staticGroupBox.Size'): '380, 150',
    ('VCLicenseServerPage', 'mRadioButtonEnableLicense.Location'): '8, 20',
    ('VCLicenseServerPage', 'mRadioButtonEnableLicense.Size'): '300, 20',
    ('VCLicenseServerPage', 'mRadioButtonUseServer.Location'): '8, 46',
    ('VCLicenseServerPage', 'mRadioButtonUseServer.Size'): '300, 20',
    ('VCLicenseServerPage', 'mTextBoxRemoteServer.Location'): '26, 70',
    ('VCLicenseServerPage', 'mCheckBoxHostSettings.Location'): '8, 98',
    ('VCLicenseServerPage', 'mCheckBoxHostSettings.Size'): '300, 20',
    ('VCLicenseServerPage', 'mLabelDisabled.Location'): '8, 124',
    # The host's system resource page: header and view links on top, then the simple view (reservations beside their
    # captions) or the advanced view in the same place.
    ('ServiceConsoleResources', '$this.Size'): '584, 621',
    ('ServiceConsoleResources', 'staticSystemResourceHeader.Location'): '8, 8',
    ('ServiceConsoleResources', 'staticSystemResourceHeader.Size'): '360, 20',
    ('ServiceConsoleResources', 'mSimpleViewLink.Location'): '8, 34',
    ('ServiceConsoleResources', 'mAdvancedViewLink.Location'): '101, 34',
    ('ServiceConsoleResources', 'mSimplePanel.Location'): '8, 64', ('ServiceConsoleResources', 'mSimplePanel.Size'): '380, 160',
    ('ServiceConsoleResources', 'mAdvancedPanel.Location'): '8, 64',
    ('ServiceConsoleResources', 'staticHeader.Location'): '8, 8', ('ServiceConsoleResources', 'staticHeader.Size'): '300, 20',
    ('ServiceConsoleResources', 'staticSimpleDesc.Location'): '8, 34',
    ('ServiceConsoleResources', 'staticSimpleDesc.Size'): '360, 30',
    ('ServiceConsoleResources', 'staticSysCPULabel.Location'): '8, 70',
    ('ServiceConsoleResources', 'staticSysCPULabel.Size'): '130, 20',
    ('ServiceConsoleResources', 'mSysCPU.Location'): '144, 70', ('ServiceConsoleResources', 'mSysCPU.Size'): '150, 20',
    ('ServiceConsoleResources', 'staticSysMemLabel.Location'): '8, 96',
    ('ServiceConsoleResources', 'staticSysMemLabel.Size'): '130, 20',
    ('ServiceConsoleResources', 'mSysMemory.Location'): '144, 96', ('ServiceConsoleResources', 'mSysMemory.Size'): '150, 20',
    ('ServiceConsoleResources', 'mEditSystemReservation.Location'): '8, 126',
    # The switch dialog: the port list's details (the switch or port group and its policies) scroll below it.
    ('FormEthernetVSwitches', 'mRightPanel.Size'): '387, 261', ('FormEthernetVSwitches', 'mRightPanel.AutoScroll'): 'True',
    # The DNS dialog: each DNS server and gateway beside its caption, the service console adapter beside its own.
    ('FormDNSConfig', 'mFixedDNSRadioButton.Location'): '8, 20', ('FormDNSConfig', 'staticAlternate.Location'): '8, 72',
    ('FormDNSConfig', 'staticAlternate.Size'): '80, 20', ('FormDNSConfig', 'mIpEditDNS2.Location'): '94, 72',
    ('FormDNSConfig', 'mIpEditVmkGateway.Location'): '136, 20', ('FormDNSConfig', 'mVmKernelStaticlbl.Size'): '122, 20',
    ('FormDNSConfig', 'mLabelConsoleVnic.Location'): '8, 46', ('FormDNSConfig', 'mLabelConsoleVnic.Size'): '122, 20',
    ('FormDNSConfig', 'mComboboxVnicId.Location'): '136, 46', ('FormDNSConfig', 'groupBox1.Size'): '344, 76',
    # A service's options: its status beside its caption, then the startup policy's heading above its choices.
    ('FormServiceOptions', '$this.ClientSize'): '332, 278', ('FormServiceOptions', 'panelEx1.Size'): '316, 223',
    ('FormServiceOptions', 'groupDaemon.Size'): '300, 207', ('FormServiceOptions', 'staticStatus.Location'): '8, 20',
    ('FormServiceOptions', 'mStatus.Location'): '74, 20', ('FormServiceOptions', 'staticStartupPolicy.Location'): '8, 75',
    ('FormServiceOptions', 'staticStartupPolicy.Size'): '284, 20',
    **{('FormServiceOptions', n + '.Size'): '284, 20' for n in ('mManualStartPolicy', 'mAtStartPolicy', 'mAutoPolicyRadio')},
    # A local group: its name and ID each beside its caption, the user to add or remove beside its own.
    **{('FormEditGroup', n + '.Location'): v for n, v in (
        ('label1', '8, 20'), ('mTextBoxGroupName', '87, 20'), ('mLabelGroupID', '8, 46'), ('mTextBoxGroupID', '87, 46'),
        ('mLabelOptional', '8, 72'), ('staticUserName', '8, 20'), ('mTextBoxUser', '87, 20'), ('mButtonAddUser', '8, 49'),
        ('mButtonRemoveUser', '89, 49'))},
    ('FormEditGroup', 'label1.Size'): '73, 20', ('FormEditGroup', 'mLabelOptional.Size'): '279, 20',
    ('FormEditGroup', 'staticUserName.Size'): '73, 20', ('FormEditGroup', 'staticGroupBoxUsers.Size'): '295, 103',
    ('FormEditGroup', 'mTextBoxUsers.Size'): '295, 20',
    # The licence source: each choice followed by what it asks for.
    **{('FormSetLicenseSource', n + '.Location'): v for n, v in (
        ('staticLicenseSourceInfo', '8, 20'), ('mUseLicenseServerRadio', '8, 46'), ('staticLicenseServerInfo', '16, 72'),
        ('staticAddress', '16, 98'), ('mLicenseServer', '88, 98'), ('mUseLicenseFile', '8, 128'),
        ('staticLocalLicenseInfo', '16, 154'), ('staticFileLabel', '16, 180'), ('mUploadFile', '88, 180'),
        ('mLicenseFileStatus', '16, 206'), ('mUploadLicenseFile', '16, 230'), ('label1', '8, 258'))},
    **{('FormSetLicenseSource', n + '.Size'): '264, 20' for n in (
        'staticLicenseSourceInfo', 'staticLicenseServerInfo', 'staticLocalLicenseInfo')},
    ('FormSetLicenseSource', 'mLicenseServer.Size'): '192, 20', ('FormSetLicenseSource', 'mUploadFile.Size'): '192, 20',
    # The DNS and routing page: the Properties link under the page's header, then each part's header above its rows.
    ('DNSConfig', '$this.Size'): '330, 626', **{('DNSConfig', n + '.Location'): '8, %d' % y for n, y in (
        ('headerLabel4', 8), ('mPropertiesLinkButton', 34), ('headerLabel1', 64), ('mRowName', 90), ('mRowDomain', 146),
        ('headerLabel2', 206), ('mRowDNSMethod', 232), ('mRowDNS1', 288), ('mRowDNS2', 344), ('headerLabel5', 404),
        ('mLabelSearchDomains', 430), ('headerLabel3', 460), ('mRowConsoleGateway', 486), ('mRowVmkGateway', 542))},
    **{('DNSConfig', n + '.Size'): '300, 20' for n in ('headerLabel4', 'headerLabel1', 'headerLabel2', 'headerLabel5',
                                                      'headerLabel3', 'mLabelSearchDomains')},
    **{('DNSConfig', n + '.Size'): '300, 52' for n in ('mRowName', 'mRowDomain', 'mRowDNSMethod', 'mRowDNS1', 'mRowDNS2',
                                                      'mRowConsoleGateway', 'mRowVmkGateway')},
    # The host's startup and shutdown page: header and Properties link on top, then each setting with its value.
    ('VMStartupShutdown', 'mBottomPanel.Location'): '8, 242', ('VMStartupShutdown', 'mTopPanel.Size'): '316, 234',
    ('VMStartupShutdown', 'staticHeader.Location'): '8, 8',
    ('VMStartupShutdown', 'staticHeader.Size'): '300, 20', ('VMStartupShutdown', 'mPropertiesLinkButton.Location'): '8, 34',
    ('VMStartupShutdown', 'mRowStartStop.Location'): '8, 62', ('VMStartupShutdown', 'mRowStartStop.Size'): '300, 52',
    ('VMStartupShutdown', 'mRowDefaultStartupDelay.Location'): '8, 118',
    ('VMStartupShutdown', 'mRowDefaultStartupDelay.Size'): '300, 52',
    ('VMStartupShutdown', 'mRowDefaultShutdownDelay.Location'): '8, 174',
    ('VMStartupShutdown', 'mRowDefaultShutdownDelay.Size'): '300, 52',
    # The host's Configuration tab: narrow link columns, and the view scrolls a page larger than itself.
    ('HostConfig', '$this.AutoScroll'): 'True', ('HostConfig', 'mHardwarePanel.Size'): '216, 150',
    ('HostConfig', 'mSoftwarePanel.Size'): '216, 150',
    # Storage adapters: the list on top, the details below it scroll (the iSCSI header is taller than the panel).
    ('SCSIAdapters', '$this.Size'): '360, 300', ('SCSIAdapters', 'mTopPanel.Dock'): 'Top',
    ('SCSIAdapters', 'mTopPanel.Size'): '376, 181', ('SCSIAdapters', 'mSCSIAdaptersList.Size'): '360, 110',
    ('SCSIAdapters', 'mSCSIAdaptersList.Anchor'): 'Top, Bottom, Left, Right',
    ('SCSIAdapters', 'mBottomPanel.Dock'): 'Fill', ('SCSIAdapters', 'mPanelDetails.AutoScroll'): 'True',
    ('SCSIAdapters', 'mPanelDetails.Anchor'): 'Top, Bottom, Left, Right',
    ('SCSIAdapters', 'mPanelDetailsHeader.Location'): '0, 0', ('SCSIAdapters', 'mPanelDetailsHeader.Size'): '316, 150',
    ('SCSIAdapters', 'mPanelDetailsHeader.Anchor'): 'Top, Left, Right',
    ('SCSIAdapters', 'mPanelDetailsTargets.Location'): '0, 150',
    ('SCSIAdapters', 'mPanelDetailsTargets.Size'): '316, 300',
    ('SCSIAdapters', 'mPanelDetailsTargets.Anchor'): 'Top, Left, Right',
    ('iSCSIInitiators', 'mDetails_iSCSINameLabel.Location'): '157, 86',
    ('iSCSIInitiators', 'mDetails_iSCSINameLabel.Size'): '220, 20',
    ('iSCSIInitiators', 'mDetails_DeviceName.Size'): '220, 20',
    # The iSCSI initiator dialog holds its largest page (general, dynamic discovery).
    ('FormiScsiInitiatorProps', '$this.ClientSize'): '446, 584',
    ('FormiScsiInitiatorProps', 'miScsiTabHost.Size'): '430, 539',
    ('FormiScsiInitiatorProps', 'mGeneralTab.Size'): '422, 513',
    ('FormiScsiInitiatorProps', 'mDynamicDiscTab.Size'): '422, 513',
    ('FormiScsiInitiatorProps', 'mStaticDiscTab.Size'): '422, 513',
    ('FormiScsiInitiatorProps', 'mCHAPAuthTab.Size'): '422, 513',
    ('FormiScsiInitiatorProps', 'mHelpButton.Location'): '282, 553',
    ('FormiScsiInitiatorProps', 'mCloseButton.Location'): '363, 553',
}
# A row of a host's configuration page: its name above its value, the restart warning beside the name.
VALUES.update(places('ConfigSummaryRow', {'mLabelName': (0, 0, 220, 18), 'mLabelValue': (0, 18, 220, 18),
    'mPictRestartWarning': (222, 0, 16, 16), '$this.Size': '240, 38'}))
# Processors and memory: the page's title and Properties link, then each section's heading over its rows.
VALUES.update(places('Processors', {'headerLabel1': (8, 8, 300, 20), 'mLinkProperties': (8, 32, 100, 18),
    'headerLabel2': (8, 56, 300, 20), 'mRowModel': (16, 80, 240, 38), 'mRowProcessorSpeed': (16, 120, 240, 38),
    'mRowPhysicalProcessors': (16, 160, 240, 38), 'mRowCores': (16, 200, 240, 38),
    'mRowLogicalProcessors': (16, 240, 240, 38), 'mRowHT': (16, 280, 240, 38), 'mHTnotActivelbl': (16, 320, 240, 18),
    'headerLabel3': (8, 344, 300, 20), 'mRowSystemManufacturer': (16, 368, 240, 38),
    'mRowSystemModel': (16, 408, 240, 38), '$this.Size': '320, 452'}))
VALUES.update(places('Memory', {'headerLabel1': (8, 8, 300, 20), 'mButtonProperties': (8, 32, 100, 18),
    'headerLabel2': (8, 56, 300, 20), 'mRowTotalMem': (16, 80, 240, 38), 'mSystemRow': (16, 120, 240, 38),
    'mRowVmMem': (16, 160, 240, 38), 'mRowConsoleMem': (16, 200, 240, 38), '$this.Size': '320, 244'}))
# A disk of the add-storage wizard: device, target, LUN and capacity beside their captions, then the
# partitions under their column heads (the code lines each row's name up with the device's value).
VALUES.update(places('DiskInfoControl', {'mPanelLayout': (1, 1, 416, 166),
    'staticDevice': (8, 8, 80, 18), 'mLabelDevice': (92, 8, 316, 18), 'staticTargetID': (8, 28, 80, 18),
    'mLabelTargetId': (92, 28, 316, 18), 'staticLun': (8, 48, 80, 18), 'mLabelLun': (92, 48, 100, 18),
    'staticCapacity': (8, 68, 80, 18), 'mLabelCapacity': (92, 68, 150, 18), 'staticPartitions': (8, 94, 80, 18),
    'staticCapacity2': (200, 94, 90, 18), 'staticDescription': (300, 94, 108, 18), 'mBlankDisk': (92, 94, 316, 18)}))
# Datastore properties: the extents with the chosen extent's device and paths at the left; the
# volume's name and label, capacity and formatting at the right, each value under its caption.
VALUES.update(places('FormDatastoreDetails', {'staticExtents': (8, 8, 360, 18), 'staticExtentsDesc': (8, 26, 360, 4),
    'mListExtents': (8, 32, 360, 130), 'staticExtentDevice': (8, 170, 360, 18),
    'staticExtentDeviceDesc': (8, 188, 360, 4), 'mExtentDevicePanel': (8, 194, 360, 150),
    'mManagePathsButton': (8, 350, 110, 23), 'mVolumeGeneralGroupBox': (380, 8, 194, 124),
    'staticVolumeLabel': (8, 18, 178, 16), 'mVolumeLabelLabel': (8, 34, 178, 18),
    'staticDatastoreName': (8, 54, 178, 16), 'mDatastoreNameLabel': (8, 70, 178, 18), 'mChangeButton': (8, 94),
    'staticVolumeProperties': (380, 140, 194, 18), 'staticVolumeTotalCapacity': (380, 160, 96, 18),
    'mVolumeTotalCapacityLabel': (478, 160, 96, 18), 'mVolumesFormattingGroupBox': (380, 186, 194, 166),
    'staticFormattingFileSystem': (8, 18, 178, 16), 'mFormattingFileSystemLabel': (8, 34, 178, 18),
    'staticBlockSize': (8, 56, 178, 16), 'mFormattingBlockSize': (8, 72, 178, 18),
    'staticFormattingMaxFileSize': (8, 94, 178, 16), 'mFormattingMaxFileSizeLabel': (8, 110, 178, 18),
    'mReformatButton': (8, 134), 'mAddVolumeButton': (380, 360, 110, 23)}))
# The cluster summary's HA panel stands first in its column, as the code stacks it (resource scheduling takes
# its place when HA is off); the count of recommendations beside its link.
VALUES.update(places('ClusterSummary', {'mDRSSlidePanel': (None, None, 371, 104),
    'mLinkLabelRecommendations': (8, 24, 129, 20), 'mNumRecommendations': (143, 24, 220, 20),
    'staticAutomationLevel': (8, 50), 'mAutomationLevelLabel': (143, 50), 'staticMigrationRate': (8, 76),
    'mMigrationRateLabel': (143, 76)}))
# The switch dialog's switch, VMkernel and IP boxes: each value beside its caption, as in its port group box;
# the code stacks the boxes by their height.
VALUES.update(places('PortPropertiesReadOnly', {'$this.Size': '373, 90'}))
VALUES.update(places('VSwitchPortPropertiesReadOnly', {'mTitleGroupBox': (8, 8, 357, 48), '$this.Size': '373, 64',
    **caption_rows((('staticPorts', 'mPortCount'),))}))
VALUES.update(places('VMotionPortPropertiesReadOnly', {'mTitleGroupBox': (8, 8, 357, 100), '$this.Size': '373, 116',
    **caption_rows((('staticVLANID', 'mVlanId'), ('staticNetworkLabel', 'mNetworkLabel'), ('staticMigrations', 'mLabelVmotion')))}))
VALUES.update(places('IPReadOnly', {'mTitleGroupBox': (8, 8, 357, 100), '$this.Size': '373, 116',
    **caption_rows((('staticIPAddress', 'mIPAddress'), ('staticSubnetMask', 'mSubnetMask'), ('mStaticMac', 'mMACAddress')))}))
# The iSCSI hardware group, in the place of the software group (one of them shows): each heading above
# its rows, each value beside its caption.
VALUES.update(places('PageiScsiGeneral', {'miScsiHardwareGroup': (8, 114, 364, 282), **{
    n: ((8, 16, 172)[len(row) - 1 + j], 20 + 26 * i, (340, 150, 184)[len(row) - 1 + j], 20) for i, row in enumerate((
        ('staticNetworkInterfaceProps',), ('staticSpeeds', 'mSpeeds'), ('staticMACAddress', 'mMACAddress'),
        ('staticIPSettings',), ('staticIPAddress', 'mIPAddress'), ('staticSubnetMask', 'mSubnetMask'),
        ('staticDefaultGateway', 'mDefaultGateway'), ('staticDNSServers',), ('staticDNSServer1', 'mDNSServer1'),
        ('staticDNSServer2', 'mDNSServer2'))) for j, n in enumerate(row)}}))
# iSNS: the note on SLP beside its icon, then each way to find the iSNS server, the server's box under
# its choice and the SLP settings under theirs.
VALUES.update(places('FormiSNSProperties', {'mBackgroundPanel': (8, 8, 336, 223), 'staticInfo': (8, 8, 16, 16),
    'staticSLPInfo': (28, 8, 300, 30), 'miSNSPropertiesGroup': (8, 44, 320, 171), 'mDHCPRadioButton': (8, 20, 300, 20),
    'mUseServerRadioButton': (8, 44, 300, 20), 'miSNSServer': (26, 66, 200, 20), 'mSLPRadioButton': (8, 92, 300, 20),
    'mCfgSLPButton': (26, 114, 110, 23), 'mNoiSNSRadioButton': (8, 143, 300, 20), 'mHelpButton': (107, 239),
    'mCancelButton': (188, 239), 'mOKButton': (269, 239), '$this.ClientSize': '352, 270'}))
# SLP: the agent's box under its choice, no SLP last.
VALUES.update(places('FormSLPProperties', {'panelEx1': (8, 8, 316, 184), 'groupBox1': (8, 8, 300, 168),
    'mUseAgentRadioButton': (8, 20, 280, 20), 'mDiscoveryAgent': (26, 42, 200, 20),
    'mUseMulticastRadioButton': (8, 68, 280, 20), 'mUseBroadcastRadioButton': (8, 92, 280, 20),
    'mUseDHCPRadioButton': (8, 116, 280, 20), 'mNoSLPRadioButton': (8, 140, 280, 20), 'mHelpButton': (91, 200),
    'mCancelButton': (172, 200), 'mOKButton': (253, 200), '$this.ClientSize': '336, 231'}))
# Static and send targets: the note on their authentication beside its icon (the code sets the icon).
VALUES.update(places('FormAddStaticTarget', {'staticInfo': (8, 8, 16, 16), 'staticAuthDesc': (28, 8, 330, 30),
    'groupBox1': (8, 44), 'panelEx1': (None, None, 374, 152), '$this.ClientSize': '390, 207'}))
VALUES.update(places('FormEditSendTargets', {'staticInfo': (8, 88, 16, 16), 'staticAuthInformation': (28, 88, 303, 30),
    'panelEx1': (None, None, 339, 126), '$this.ClientSize': '355, 181'}))

def keyed(cls, table):
    """{(cls, key): value} for the entries of one class."""
    return {(cls, k): v for k, v in table.items()}


def placed(cls, controls):
    """VALUES of one class: {control: (location, size, anchor)}, None or left out keeps the measured
    value; the size of $this stands for a control's Size and a form's ClientSize."""
    props = {'Location': 0, 'Size': 1, 'ClientSize': 1, 'Anchor': 2}
    return {(cls, name + '.' + prop): vs[i] for name, vs in controls.items() for prop, i in props.items()
            if i < len(vs) and vs[i] and (name == '$this' or prop != 'ClientSize')}


# Views and panes of the main window, monitoring and administration dialogs.
# The main window's views: the toolbar above the tab button (which the view places at
# ButtonsStartPosition), both in the view's dock padding.
VALUES.update(placed('TasksView', {'m_tasksButton': ('4, 46',), 'm_taskToolbar': ('0, 0', '316, 32')}))
# The events list stands below the tab button (at 48, 22 high), which the dock padding doesn't clear.
VALUES.update(placed('EventPropView', {'buttonEx1': ('4, 48',), 'm_eventToolbar': ('0, 0', '316, 32'),
    'm_eventView': ('0, 72', '316, 279', 'Top, Bottom, Left, Right')}))
# Roles: each caption above its list, in the control's dock padding.
VALUES.update(placed('RoleListControl', {'mRolesLabel': ('4, 4', '368, 17')}))
VALUES.update(placed('RoleUsageControl', {'mUsageLabel': ('4, 4', '368, 17')}))
# A role's privileges: the chosen privilege's summary under the tree.
VALUES.update(placed('RolePrivilegeControl', {'mStaticDescPanel': (None, '376, 48'),
    'mStaticDescLabel': ('0, 4', '60, 17'), 'mPrivilegeSummary': ('60, 4', '316, 40')}))
# System logs: the log fills the view above More / Show all; the log choice (or, without the
# permission, its notice) stands at the right of the log's filter row.
VALUES.update(placed('SystemLogs', {'$this': (None, '800, 400'),
    'mLogViewControl': ('4, 4', '792, 363', 'Top, Bottom, Left, Right'),
    'mComboBoxLogs': ('514, 12', '250, 21', 'Top, Right'),
    'mLabelNoPermisson': ('514, 14', '250, 17', 'Top, Right'), 'mButtonMore': ('640, 373', None, 'Bottom, Right'),
    'mButtonShowAll': ('721, 373', None, 'Bottom, Right')}))
# Performance charts: the chart above its legend (the legend's caption above its list); the buttons
# in a row at the top (the view places them at ButtonsStartPosition), the title with the
# change-counters link (which the code moves after the title) and the refresh note under them.
VALUES.update(placed('PerformanceView', {'$this': (None, '640, 400'), 'mPanelLegend': (None, '640, 140'),
    'mStaticLabelLegend': ('0, 0', '640, 17', 'Top, Left, Right'),
    'mMetricList': ('0, 17', '640, 123', 'Top, Bottom, Left, Right'), 'staticPanelChart': (None, '632, 249'),
    'mButtonLaunchChart': ('4, 4', '94, 23'), 'mButtonExportChart': ('100, 4', '94, 23'),
    'mButtonRefresh': ('196, 4', '75, 23'), 'staticTitle': ('8, 34', '300, 17'),
    'mButtonChangeCounters': ('308, 30', '115, 23'), 'refreshString': ('8, 54', '300, 17'),
    'mChart': ('8, 76', '616, 165', 'Top, Bottom, Left, Right'),
    'mNoChartReasonLabel': ('8, 150', '616, 20', 'Top, Left, Right')}))
VALUES[('PerformanceView', 'mNoChartReasonLabel.TextAlign')] = 'MiddleCenter'
VALUES.update(places('SecurityProfile', {'staticHeader': (8, 8, 316, 20), 'staticFirewallHeader': (8, 32, 316, 20),
    'mlinkFirewallProperties': (8, 56, 143, 20), 'panelFirewallOpenPorts': (8, 80, 316, 150),
    'panelDelegate': (8, 238, 316, 144), 'staticVMDelegate': (8, 8, 300, 20), 'headerLabel2': (8, 28, 300, 4),
    'staticVMDelegateLabel': (8, 36, 300, 32), 'mRowUserName': (8, 72, 300, 40), 'mlinkEditDelegate': (8, 116, 101, 20),
    '$this.Size': '332, 390'}))
VALUES.update(places('FormVMDelegate', {'staticVMChangeWarning': (8, 8, 300, 28), 'staticAutoTransferWarning': (8, 40, 300, 28),
    'groupDelegateUser': (8, 72, 302, 74), 'staticInfo': (8, 152, 300, 20), 'staticWarning': (8, 178, 300, 20),
    'panel2': (8, 8, 318, 206), '$this.ClientSize': '334, 261'}))
VALUES.update(places('ClusterDrsAdvancedOptionsForm', {'staticLabelTitles': (8, 8, 416, 20),
    'staticLabelOption': (8, 32, 200, 16), 'staticLabelValue': (216, 32, 200, 16), 'mPanelPairs': (8, 50, 416, 384),
    'mTextBoxOption': (0, 0, 200, 20), 'mTextBoxValue': (208, 0, 200, 20), 'panelEx1': (8, 8, 432, 442),
    'mButtonOK': (284, 456, 75, 23), 'mButtonCancel': (365, 456, 75, 23), '$this.ClientSize': '448, 487'}))
# Maps: the map fills the view (the code docks it); the map's name and Refresh at its top left, the
# overview and the relationships at its right; the code hides "All hosts" and "All virtual machines"
# and moves what is under them up.
VALUES.update(placed('GraphManagerView', {'$this': (None, '600, 460'),
    'slidePanelOverview': ('392, 8', '200, 120', 'Top, Right'),
    'mMapComponentsPanel': ('392, 136', '200, 261', 'Top, Right'), 'mMapNameLabel': ('8, 28', '184, 17'),
    'mHostLabel': ('8, 48', '184, 17'), 'mHostToNetworkCheckbox': ('8, 66', '184, 18'),
    'mHostVMCheckBox': ('8, 84', '184, 18'), 'mHostToDSCheckbox': ('8, 102', '184, 18'),
    'mLine1Label': ('8, 122', '184, 2'), 'mAllHostsCheckbox': ('8, 126', '184, 20'), 'mLine2Label': ('8, 148', '184, 2'),
    'mVMLabel': ('8, 152', '184, 17'), 'mVMtoNetworkCheckbox': ('8, 170', '184, 18'),
    'mVMToDSCheckbox': ('8, 188', '184, 18'), 'mAllVMsCheckbox': ('8, 206', '184, 20'),
    'mLine3Label': ('8, 228', '184, 2'), 'mCustomLayoutButton': ('8, 232', '110, 23'),
    'mVMotionMapLabel': ('8, 8', '300, 17'), 'mRefreshLinkLabel': ('8, 28', '60, 17')}))
VALUES.update(placed('MapsPropView', {'m_navView': (None, '250, 400'), 'mToolbar': (None, '316, 32')}))
# A machine's console: the connections notice (which the code opens to 24 pixels) across the top.
VALUES.update(placed('MKSview', {'mCnxnsMsgPanel': (None, '452, 24'),
    'mMessageLabel': ('8, 4', '404, 16', 'Top, Left, Right'), 'mCloseBox': ('428, 4', '16, 16', 'Top, Right')}))
# Client settings: the command timeout (the server's or this many seconds), the consoles limit and
# the page size of tasks and events, each in its titled group.
VALUES.update(placed('Form', {'$this': (None, '360, 299'), 'tabControl': ('8, 8', '344, 252'),
    'groupBox1': ('8, 8', '320, 74'), 'mRadioUseServerDeflt': ('8, 20', '300, 20'),
    'mRadioUseCustomVal': ('8, 44', '150, 20'), 'mTxtTimeout': ('160, 44', '60, 20'), 'groupBox2': ('8, 90', '320, 48'),
    'mLabelConsoles': ('8, 22', '150, 17'), 'mNumConsolesLimit': ('160, 20', '60, 20'), 'groupBox3': ('8, 146', '320, 48'),
    'mLabelPageSize': ('8, 22', '150, 17'), 'mPageSize': ('160, 20', '60, 20'), 'label2': ('8, 200', '300, 17'),
    'mBtnOk': ('116, 268',), 'mBtnCancel': ('197, 268',), 'mHelpButton': ('278, 268',)}))
# Chart options (Change counters): the counter groups and their time ranges with the custom range,
# the chosen counter's description under them; the objects, the counters and the chart type at the
# right (the code moves the stacked choice and shows the per-machine one for hosts only).
VALUES.update(placed('FormSelectMetrics', {'$this': (None, '760, 467'), 'panelEx1': ('8, 8', '744, 420'),
    'mChartOptionsGroupBox': ('8, 8', '360, 318'), 'mChartTypeTree': ('8, 20', '344, 200'),
    'mCustomRangePanel': ('8, 226', '344, 84'), 'mRadBtnLast': ('0, 4', '56, 20'), 'mUpDownNum': ('60, 4', '56, 20'),
    'mCmbBxTime': ('122, 4', '100, 21'), 'mRadBtnFrom': ('0, 32', '56, 20'), 'mDateStart': ('60, 32', '160, 20'),
    'm_toLabel': ('28, 60', '28, 17'), 'mDateEnd': ('60, 58', '160, 20'),
    'mDescriptionGroupBox': ('8, 332', '360, 76'), 'mCounterDetailDescription': ('8, 18', '344, 30'),
    'mStatsLabel': ('8, 52', '70, 17'), 'mCounterStatsType': ('80, 52', '100, 17'), 'mRollupLabel': ('190, 52', '60, 17'),
    'mCounterRollupType': ('252, 52', '100, 17'), 'groupBox1': ('376, 8', '360, 150'),
    'mInstanceList': ('8, 20', '344, 96'), 'mLabelNoObjs': ('8, 20', '344, 96'), 'mButtonAllObjects': ('8, 120', '87, 23'),
    'mButtonClearObjects': ('101, 120', '87, 23'), 'groupBox2': ('376, 164', '360, 190'),
    'mCounterList': ('8, 20', '344, 134'), 'mLabelNoCtrs': ('8, 20', '344, 134'), 'mButtonAllMetrics': ('8, 158', '87, 23'),
    'mButtonClearMetrics': ('101, 158', '87, 23'), 'mChartTypeGroupBox': ('376, 360', '360, 48'),
    'mRadioLineGraph': ('12, 20', '100, 20'), 'mRadioStackedGraph': ('224, 20', '100, 20'),
    'mRadioStackedGraphPerVm': ('224, 20', '130, 20'), 'mButtonOK': ('432, 436',), 'mButtonCancel': ('513, 436',),
    'mButtonApply': ('594, 436',), 'mHelpButton': ('675, 436',)}))
# A machine's question: title and text beside the icon (the code fits the text's height to this
# width), the choices (added by the code) under the text, OK at the bottom of the height the code
# gives the view.
VALUES.update(placed('QuestionView', {'$this': (None, '420, 160'), 'mPanelMain': ('1, 1', '418, 158'),
    'staticTitle': ('48, 8', '360, 20'), 'mLabelQuestionText': ('48, 32', '360, 20'),
    'mButtonOK': ('48, 127', None, 'Bottom, Left')}))
# The code gives the text a line of the view's font per line; a larger view font leaves room for the
# taller lines the text's own font draws here.
VALUES[('QuestionView', '$this.Font')] = 'Tahoma, 9.75pt'
# The snapshot manager: the snapshot tree with its Delete, Restore and Edit buttons below; the chosen
# snapshot's name and description beside the tree, Delete all under them.
VALUES.update(placed('FormManager', {'$this': (None, '560, 377'), 'panelEx1': (None, '544, 332'),
    'mTree': ('8, 8', '300, 287'), 'staticGroupName': ('316, 8', '220, 48'), 'groupBox1': ('316, 62', '220, 120'),
    'mTextDescription': ('8, 20', '204, 92'), 'mButtonDeleteAll': ('316, 188',)}))
# Installing guest tools: each notice whole on its two lines, Upgrade between them.
VALUES.update(placed('FormInstallTools', {'$this': (None, '360, 150'), 'mInstallToolsLbl': ('8, 8', '344, 34'),
    'mUpgradeChkBox': ('8, 46',), 'mUpgradeLbl': ('8, 70', '344, 34'), 'mBtnOk': ('196, 116',), 'mBtnCancel': ('277, 116',)}))
# Sessions: the counts on one row, the session list, then the message of the day and its button
# (anchored at the top: a list anchored at the bottom too loses its place when the pane is small).
VALUES.update(placed('SessionsView', {'$this': (None, '600, 400'), 'activeSessionsLabel': ('8, 8',),
    'activeSessionsText': ('120, 8', '40, 20'), 'idleSessionsLabel': ('170, 8',),
    'idleSessionsText': ('280, 8', '40, 20'), 'label1': ('330, 8',),
    'sessionsListControl': ('8, 32', '584, 228', 'Top, Left, Right'), 'messageOfTheDayLabel': ('8, 268',),
    'mMessageOfTheDayBox': ('8, 290', '584, 72', 'Top, Left, Right'), 'mChangeMessageBtn': ('8, 369',)}))
# Licenses: the source above the feature list; the hosts at the left of the host pane, the host's
# edition, link and feature lists (the code moves the second under the first) at its right.
VALUES.update(placed('LicenseListControl', {'$this': (None, '376, 260'), 'staticLicenseSource': ('8, 8',),
    'mLicenseSource': ('126, 8', '242, 20', 'Top, Left, Right'),
    'mLicenseList': ('8, 32', '360, 220', 'Top, Bottom, Left, Right')}))
VALUES.update(placed('HostLicenseView', {'$this': (None, '600, 400'),
    'mHostViewContainer': ('0, 0', '250, 400', 'Top, Bottom, Left'), 'panelEdition': ('258, 4', '334, 24'),
    'staticHostEdition': ('0, 4',), 'mHostEdition': ('100, 4', '230, 20'),
    'mHostConfigLinkLabel': ('258, 30', '334, 20'),
    'mImplicitFeatureList': ('258, 54', '334, 150', 'Top, Left, Right'),
    'mLicenseFeaturesList': ('258, 212', '334, 150', 'Top, Left, Right')}))
# Diagnostic data: the folder row, then what to collect, with a host tree large enough to tick
# hosts one by one.
VALUES.update(placed('SaveDiagnosticDataForm', {'$this': (None, '420, 458'), 'mContainerPanel': (None, '404, 410'),
    'outputLocationGroupBox': (None, '388, 76'), 'mSaveInstructionsLabel': (None, '372, 17'),
    'mTextBoxSelectedPath': ('8, 42', '291, 20'), 'mButtonBrowse': ('305, 41',),
    'mDataSelectGroupBox': ('8, 92', '388, 310'), 'mCheckBoxIncludeVcServer': (None, '372, 20'),
    'mDiagnosticDataLabel': ('8, 48', '372, 17'), 'mCheckboxNavView': ('8, 68', '372, 234'),
    'okButton': ('175, 426',), 'cancelButton': ('256, 426',), 'mHelpButton': ('337, 426',)}))
# Downloads: the list, the selected download's file, folder and error beside their captions.
VALUES.update(placed('FormDownloadManager', {'$this': (None, '480, 336'), 'mPanelExTop': ('8, 8', '464, 180'),
    'mGroupBoxDetails': ('8, 196', '464, 102'), 'mLabelFileTitle': ('8, 20', '60, 17'),
    'mLabelFile': ('72, 20', '384, 17'), 'mLabelFolderTitle': ('8, 42', '60, 17'),
    'mLabelFolder': ('72, 42', '384, 17'), 'mLabelErrorTitle': ('8, 64', '60, 17'),
    'mLabelError': ('72, 64', '384, 32'), 'mButtonRetry': ('8, 305',), 'mButtonClose': ('316, 305',),
    'mHelpButton': ('397, 305',)}))
# Export events: what (type, severity, users) and the file at the left; the time, the number of
# events and the progress at the right.
VALUES.update(placed('ExportEventsDlg', {'$this': (None, '540, 356'), 'mBxEvents': ('8, 8', '260, 200'),
    'staticType': ('8, 22', '60, 17'), 'mRadBtnSystem': ('72, 20', '80, 20'), 'mRadBtnUser': ('156, 20', '80, 20'),
    'staticSeverity': ('8, 46', '60, 17'), 'm_warningCheckBox': ('72, 44', '70, 20'),
    'm_errorCheckBox': ('144, 44', '56, 20'), 'm_infoCheckBox': ('202, 44', '50, 20'), 'label1': ('8, 176',),
    'mPnlUsers': ('8, 70', '244, 104'), 'mRadBtnAllUsers': ('64, 0', '170, 20'),
    'mRadBtnTheseUsers': ('64, 24', '170, 20'), 'mTxtUser': ('80, 48', '156, 20'), 'mBtnSearch': ('161, 74',),
    'mBxFile': ('8, 216', '260, 78'), 'm_fileNamelabel': ('8, 20', '244, 17'),
    'm_fileNameTextBox': ('8, 40', '163, 20'), 'm_browseButton': ('177, 39',), 'mBxTime': ('276, 8', '256, 100'),
    'mRadBtnLast': ('8, 20', '56, 20'), 'mUpDownNum': ('66, 20', '56, 20'), 'mCmbBxTime': ('128, 20', '100, 21'),
    'm_fromRadioButton': ('8, 46', '56, 20'), 'm_fromDateTimePicker': ('66, 46', '182, 20'),
    'm_toLabel': ('36, 74', '28, 17'), 'm_toDateTimePicker': ('66, 72', '182, 20'),
    'mBxLimits': ('276, 116', '256, 74'), 'mRadBtnAllEvents': ('8, 20', '200, 20'),
    'mRadBtnSomeEvents': ('8, 44', '72, 20'), 'mCmbBxNumEvents': ('82, 44',), 'label2': ('168, 46',),
    'label3': ('200, 20', '40, 17'), 'mPBar': ('276, 202', '256, 23'), 'm_okButton': ('295, 302',),
    'm_cancelButton': ('376, 302',), 'mBtnHelp': ('457, 302',)}))
# Export performance data: file, time and chart options stacked (on a single host the code hides
# the time box and moves the chart options up into its place); the code shows the per-machine
# chart type for hosts only.
VALUES.update(placed('ExportPerfDlg', {'$this': (None, '400, 491'), 'mBxFile': ('8, 8', '384, 52'),
    'm_fileNamelabel': ('8, 22', '64, 17'), 'm_fileNameTextBox': ('76, 20', '219, 20'),
    'm_browseButton': ('301, 19',), 'mBxTime': ('8, 68', '384, 76'), 'mRadBtnLast': ('8, 20', '56, 20'),
    'mUpDownNum': ('68, 20', '56, 20'), 'mCmbBxTime': ('130, 20', '100, 21'),
    'm_fromRadioButton': ('8, 46', '56, 20'), 'm_fromDateTimePicker': ('68, 46', '140, 20'),
    'm_toLabel': ('214, 48', '24, 17'), 'm_toDateTimePicker': ('240, 46', '136, 20'),
    'mBxChartOptions': ('8, 152', '384, 300'), 'panel1': ('8, 20', '368, 24'),
    'mRadioLineGraph': ('0, 2', '96, 20'), 'mRadioStackedGraph': ('104, 2', '110, 20'),
    'mRadioStackedGraphPerVm': ('220, 2', '148, 20'), 'staticSizeLbl': ('8, 52', '70, 17'),
    'mRadSmall': ('80, 50', '64, 20'), 'mRadMedium': ('148, 50', '72, 20'), 'mRadLarge': ('224, 50', '64, 20'),
    'label1': ('8, 78', '360, 17'), 'mComboMetric': ('8, 98', '368, 160'), 'mBtnAll': ('8, 264',),
    'mBtnNone': ('89, 264',), 'mBtnAdvanced': ('293, 264', '83, 23'), 'm_okButton': ('155, 460',),
    'm_cancelButton': ('236, 460',), 'mBtnHelp': ('317, 460',)}))
VALUES[('ExportPerfDlg', 'mRadioStackedGraphPerVm.Visible')] = 'False'
# Choosing users and groups for a permission: domain, search, the list, then the chosen names.
VALUES.update(placed('FrmAclAddUser', {'$this': (None, '520, 423'), 'label1': ('8, 11', '60, 17'),
    'mComboboxDomain': ('72, 8', '200, 21'), 'groupBox1': ('8, 36', '504, 76'), 'mTxtSearch': ('8, 20', '200, 20'),
    'mButtonSearch': ('214, 19',), 'label5': ('300, 22', '40, 17'), 'mListOrderCombo': ('344, 20', '150, 21'),
    'mRetrievingMessage': ('8, 50', '300, 17'), 'mListDomainUsers': ('8, 120', '504, 180'),
    'label3': ('8, 310', '60, 17'), 'mTxtUser': ('72, 308', '440, 20'), 'label4': ('8, 336', '60, 17'),
    'mTxtGroup': ('72, 334', '440, 20'), 'mButtonAdd': ('72, 360',), 'mButtonCheckNames': ('153, 360', '100, 23'),
    'label2': ('8, 396', '60, 17'), 'mButtonOk': ('356, 392',), 'mButtonCancel': ('437, 392',)}))
# A host's local user: the account, the password above its confirmation, group membership, shell.
VALUES.update(placed('FormEditUser', {'$this': (None, '340, 435'), 'panelEx1': ('8, 8', '324, 388'),
    'mGroupBoxUserInfo': ('8, 8', '308, 104'), 'mLabelLogin': ('8, 22', '72, 17'),
    'mTextBoxLogin': ('84, 20', '216, 20'),
    'mLabelUserID': ('8, 48', '72, 17'), 'mTextBoxUserID': ('84, 46', '80, 20'), 'label1': ('170, 48', '130, 17'),
    'mLabelUserName': ('8, 74', '72, 17'), 'mTextBoxUserName': ('84, 72', '216, 20'),
    'mCheckBoxChangePassword': ('8, 118', '200, 20'), 'mGroupBoxPassword': ('8, 140', '308, 76'),
    'mLabelPassword': ('8, 22', '72, 17'), 'mTextBoxPassword': ('84, 20', '216, 20'),
    'mLabelConfirm': ('8, 48', '72, 17'), 'mTextBoxConfirm': ('84, 46', '216, 20'), 'groupBox3': ('8, 222', '308, 104'),
    'mLabelGroups': ('8, 22', '72, 17'), 'mTextBoxGroups': ('84, 20', '216, 20'),
    'mTextBoxGroupAdd': ('84, 46', '120, 20'),
    'mButtonAddGroup': ('210, 45', '90, 23'), 'mComboBoxGroupRemove': ('84, 74', '120, 21'),
    'mButtonRemoveGroup': ('210, 73', '90, 23'), 'groupBox1': ('8, 332', '308, 48'),
    'mCheckBoxAllowShellAccess': ('8, 20', '292, 20'), 'mButtonOK': ('176, 404',), 'mButtonCancel': ('257, 404',)}))
# Deleting a role in use: the warning beside the icon, each choice with its explanation under it.
VALUES.update(placed('DeleteRoleOptionsForm', {'$this': (None, '400, 249'), 'errorPictureBox': ('12, 12',),
    'deleteRoleWarningLabel': ('56, 12', '332, 32'), 'removeRoleAssignmentsRadioButton': ('56, 52', '332, 20'),
    'removeRoleAssignmentsHelpLabel': ('74, 74', '314, 30'), 'reassignAffectedUsersRadioButton': ('56, 110', '332, 20'),
    'remainingRolesComboBox': ('74, 132',), 'reassignAffectedUsersHelpLabel': ('74, 158', '314, 30'),
    'okButton': ('232, 214',), 'cancelButton': ('313, 214',)}))
# Server settings, a statistics interval: each box (with its unit) beside its caption, the box before its unit.
VALUES.update(placed('FormCollectionInterval', {'$this': (None, '360, 149'), 'staticGroupBox': ('8, 8', '344, 104'),
    'staticLabelIntervalName': ('8, 20',), 'mTextBoxlName': ('136, 20',),
    'staticLabelCollectionSize': ('8, 46',), 'mTextBoxLength': ('136, 46', '80, 20'),
    'mComboBoxCollectionSizeUnits': ('222, 46', '114, 21'), 'staticLabelFrequency': ('8, 73',),
    'mTextBoxFrequency': ('136, 73', '80, 20'), 'mComboBoxFrequencyUnits': ('222, 73', '114, 21'),
    'mButtonOK': ('196, 118',), 'mButtonCancel': ('277, 118',)}))
VALUES.update({('FormCollectionInterval', c + '.TabIndex'): i for c, i in {'mTextBoxLength': '4',
    'mComboBoxCollectionSizeUnits': '5', 'mTextBoxFrequency': '6', 'mComboBoxFrequencyUnits': '7'}.items()})
# Server settings, SNMP receivers: a row for each receiver in order (the first always used, the others
# ticked), its URL, port and community under the column captions of the first row, in that order.
VALUES.update(placed('VCSnmpReceiversPage', {'$this': (None, '460, 162'), 'staticGroupBoxRcvs': ('8, 8', '444, 146'),
    'staticLabelUrl1': ('108, 20', '204, 16'), 'staticLabelCommStr1': ('316, 20', '120, 16'),
    **{'staticLabelRcv1' if i == 1 else 'mCheckBoxRcv%d' % i: ('8, %d' % (14 + 26 * i), '96, 20') for i in range(1, 5)},
    **{'mTextBoxUrl%d' % i: ('108, %d' % (14 + 26 * i), '150, 20') for i in range(1, 5)},
    **{'mTextBoxPort%d' % i: ('262, %d' % (14 + 26 * i), '50, 20') for i in range(1, 5)},
    **{'mTextBoxCommStr%d' % i: ('316, %d' % (14 + 26 * i), '120, 20') for i in range(1, 5)}}))
VALUES.update({('VCSnmpReceiversPage', 'staticLabelUrl%d.Visible' % i): 'False' for i in range(2, 5)})
VALUES.update({('VCSnmpReceiversPage', c % i + '.TabIndex'): str(4 * i + k) for i in range(2, 5)
    for k, c in enumerate(('mCheckBoxRcv%d', 'mTextBoxUrl%d', 'mTextBoxPort%d', 'mTextBoxCommStr%d'))})
VALUES.update({('VCSnmpReceiversPage', c + '.TabIndex'): str(k) for k, c in enumerate(('staticLabelRcv1',
    'mTextBoxUrl1', 'mTextBoxPort1', 'mTextBoxCommStr1'))})

# Wizard pages (layout1) whose rows the code lines up itself: the memory page draws its markers
# under the slider and beside the legend rows; the network page is a grid of up to four adapters.
VALUES.update(places('NWzMemoryPage', {'staticMemPage': (8, 8, 400, 16), 'staticMemory': (8, 35, 60, 16),
    'mupdMemory': (72, 32), 'staticMB': (158, 35, 30, 16), 'mtrkMemory': (8, 60, 400, 45),
    'lblMin': (8, 118, 80, 16), 'lblMax': (328, 118, 80, 16), 'staticTriangles': (8, 142, 400, 16),
    'lblGosMin': (28, 164, 140, 16), 'lblGosMinMB': (176, 164, 100, 16), 'lblGosRec': (28, 186, 140, 16),
    'lblGosRecMB': (176, 186, 100, 16), 'lblGosPerf': (28, 208, 140, 16), 'lblGosPerfMB': (176, 208, 100, 16),
    'lblGosMax': (28, 230, 140, 16), 'lblGosMaxMB': (176, 230, 100, 16), '$this.Size': '416, 256'}))
VALUES.update(places('NWzTypicalNICPage', {'grpNormal': (8, 8, 544, 184), 'grpWarning': (None, None, 544, 100),
    'staticCount': (8, 24, 126, 16), 'cmbCount': (140, 20, 60, 21), 'lblNetwork': (72, 54, 184, 16),
    'lblAdapter': (264, 54, 110, 16), 'lblConnect': (384, 54, 150, 16), 'linkAdapter': (8, 180),
    'labelAdapter1': (8, 180), 'labelAdapter2': (8, 180), 'labelAdapter3': (8, 180), 'picWarning': (8, 24),
    'lblBigHonkinWarning': (48, 30), 'linkWarning4': (48, 60), '$this.Size': '560, 200'}))
VALUES.update({('NWzTypicalNICPage', '%s%d.%s' % (c, i, p)): v for i in range(1, 5) for c, p, v in (
    ('lblNIC', 'Location', '8, %d' % (51 + 26 * i)), ('lblNIC', 'Size', '60, 16'),
    ('cmbNet', 'Location', '72, %d' % (48 + 26 * i)), ('cmbNet', 'Size', '184, 21'),
    ('cmbAdapter', 'Location', '264, %d' % (48 + 26 * i)), ('cmbAdapter', 'Size', '110, 21'),
    ('chkConnect', 'Location', '384, %d' % (48 + 26 * i)), ('chkConnect', 'Size', '20, 20'))})
VALUES.update(places('BWzVDiskCapPage', {'label3': (8, 11, 120, 16), 'txtStore': (132, 8), 'btnBrowse': (340, 7),
    'label4': (8, 37, 120, 16), 'txtAvail': (132, 34), 'label1': (8, 67, 120, 16), 'capControl': (132, 64, 150, 24),
    'label2': (8, 96, 400, 4), 'chkFlat': (8, 104, 400, 20), 'lblFlat1': (28, 126, 380, 16),
    'lblFlat2': (28, 144, 380, 16), 'chkChunky': (8, 166, 400, 20), 'lblChunky': (28, 188, 380, 16),
    'chkThin': (8, 210, 400, 20), 'lblThin': (28, 232, 380, 16), '$this.Size': '416, 256'}))
VALUES.update(places('DiskCapControl', {'nudex': (0, 0), 'cmb': (86, 0, 60, 21), '$this.Size': '150, 24'}))
# The add-host wizard: the host and its account under their captions, user name before password.
VALUES.update(places('NWzConnectionSettings', {'groupBox1': (8, 8, 436, 92),
    'mLabelConnectionInstruction': (8, 20, 420, 30), 'mLabelHostName': (8, 60, 110, 16),
    'mTextHost': (120, 57, 220, 20), 'mButtonBrowse': (348, 56), 'groupBox2': (8, 108, 436, 118),
    'mLabelAuthInfo': (8, 20, 420, 30), 'label3': (8, 60, 110, 16), 'mTextUsername': (120, 57, 220, 20),
    'label5': (8, 86, 110, 16), 'mTextPassword': (120, 83, 220, 20), 'mTextUsername.TabIndex': '8',
    'mTextPassword.TabIndex': '9', '$this.Size': '452, 236'}))
VALUES.update(places('NWzVirtualMachineAccount', {'mLabelInstructions': (8, 8, 420, 30),
    'staticRunChoice': (8, 44, 420, 4), 'mButtonHostAccount': (8, 48, 400, 20), 'mButtonVMAccount': (8, 72, 140, 20),
    'mTextBoxVMUserName': (152, 72), 'mLabelPassword': (28, 101, 120, 16), 'mTextBoxPassword': (152, 98),
    'mLabelConfirmedPassword': (28, 127, 120, 16), 'mTextBoxConfirmedPassword': (152, 124),
    'mButtonHostAccount.TabIndex': '2', 'mButtonVMAccount.TabIndex': '3', 'mTextBoxVMUserName.TabIndex': '4',
    'mTextBoxPassword.TabIndex': '5', 'mTextBoxConfirmedPassword.TabIndex': '6', '$this.Size': '436, 152'}))
VALUES.update(places('NWzDRSClusterResourcePool', {'groupBox1': (8, 8, 420, 110), 'staticHelpLabel': (8, 16, 400, 4),
    'mRadioNoNewResourcePool': (8, 24, 400, 20), 'mRadioNewResourcePool': (8, 48, 400, 20),
    'label1': (28, 79, 60, 16), 'mTextRpName': (92, 76), '$this.Size': '436, 130'}))
VALUES.update(places('NWzHostSummary', {'mLabelDescription': (None, None, 400, 4), 'mPanelInfo': (8, 16, 400, 220),
    '$this.Size': '416, 244'}))
VALUES.update(places('NWzSelectFolder', {'lblFolder': (8, 8), 'mFolders': (8, 30, 400, 220),
    '$this.Size': '416, 260'}))
VALUES.update(places('NWzVirtualMachineLocation', {'mLabelDescription': (None, None, 400, 4),
    'mNavView': (8, 16, 400, 220), '$this.Size': '416, 244'}))
# The migration wizard: the destination tree on top, the compatibility check under it.
VALUES.update(places('MigrationWizardDest', {'mUserControlNavView': (8, 8, 400, 200),
    'mLabelCompatibility': (8, 216, 400, 16), 'mUserControlCompatibility': (8, 236, 400, 100),
    '$this.Size': '416, 344'}))
VALUES.update(places('MigrationWizardResourcePool', {'mUserControlNavView': (8, 8, 400, 200),
    '$this.Size': '416, 344'}))
VALUES.update(places('UserControlNavView', {'$this.Size': '400, 200'}))
VALUES.update(places('MigrationCompatibilityUserControl', {'mPanelIssues': (0, 0, 400, 100),
    '$this.Size': '400, 100'}))
VALUES.update(places('MigrationWizardSrcVM', {'mNavView': (None, None, 400, 220), '$this.Size': '416, 236'}))
VALUES.update(places('MigrationWizardDatastorePage', {'mRadioButtonKeep': (8, 8, 400, 20),
    'mRadioButtonMove': (8, 30, 400, 20), 'mLabelComment': (8, 58, 320, 16), 'mButtonAdvanced': (333, 54),
    'mPanelHelper': (8, 82, 400, 200), '$this.Size': '416, 290'}))
# The schedule page: name, description and frequency on top; the code stacks the frequency panels
# at the first panel's place and shows one; an interval row reads "Every [n] hours".
VALUES.update(places('WzTaskSchedule', {'staticTaskName': (8, 11, 110, 16), 'mTaskName': (120, 8, 280, 20),
    'staticTaskDescription': (8, 37, 110, 16), 'mTaskDescription': (120, 34, 280, 40), 'label13': (8, 85, 110, 16),
    'comboFrequency': (120, 82, 140, 21), 'mPanelOnce': (8, 112, 400, 126), 'mBoxOnce': (0, 0, 400, 122),
    'mRadioOnceNow': (8, 20, 380, 20), 'mRadioOnceLater': (8, 44, 380, 20), 'label12': (28, 71, 60, 16),
    'mOnceDate': (92, 68, 260, 20), 'label11': (28, 97, 60, 16), 'mOnceTime': (92, 94, 100, 20),
    'mPanelStartup': (None, None, 400, 56), 'mBoxStartup': (0, 0, 400, 52), 'labelDelay': (8, 23, 150, 16),
    'mStartupDelay': (160, 20, 60, 20), 'mPanelHourly': (None, None, 400, 112), 'mBoxHourly': (0, 56, 400, 52),
    'mHourlyDelay': (8, 20, 50, 20), 'label1': (64, 23, 200, 16), 'mPanelDaily': (None, None, 400, 112),
    'mBoxDaily': (0, 56, 400, 52), 'mDailyTime': (8, 20, 100, 20), 'mPanelWeekly': (None, None, 400, 164),
    'groupBox5': (0, 0), 'groupBox1': (0, 56, 400, 104), 'mWeeklyMonday': (8, 20, 96, 20),
    'mWeeklyTuesday': (104, 20, 96, 20),
    'mWeeklyWednesday': (200, 20, 96, 20), 'mWeeklyThursday': (296, 20, 96, 20), 'mWeeklyFriday': (8, 44, 96, 20),
    'mWeeklySaturday': (104, 44, 96, 20), 'mWeeklySunday': (200, 44, 96, 20), 'mWeeklyTime': (8, 74, 100, 20),
    'mPanelMonthly': (None, None, 400, 220), 'groupBox7': (0, 0), 'groupBox6': (0, 56, 400, 104),
    'mRadioMonthlyDay': (8, 20, 100, 20), 'mMonthlyDay': (112, 20, 50, 20), 'label8': (168, 23, 200, 16),
    'mRadioMonthlyWeek': (8, 48, 100, 20), 'mMonthlyWeekOffset': (112, 47, 100, 21),
    'mMonthlyWeekDay': (220, 47, 110, 21), 'groupBox2': (0, 166, 400, 50), 'mMonthlyTime': (8, 20, 100, 20),
    '$this.Size': '416, 340'}))
VALUES.update({('WzTaskSchedule', '%s.%s' % (c, p)): v for i, (box, every, entry, unit) in enumerate((
    ('groupBox3', 'label3', 'mHourlyInterval', 'label2'), ('groupBox4', 'label4', 'mDailyInterval', 'label5'),
    ('groupBox5', 'label6', 'mWeeklyInterval', 'label7'), ('groupBox7', 'label9', 'mMonthlyInterval', 'label10')))
    for c, p, v in ((box, 'Location', '0, 0'), (box, 'Size', '400, 52'), (every, 'Location', '8, 23'),
                    (every, 'Size', '50, 16'), (entry, 'Location', '60, 20'), (entry, 'Size', '50, 20'),
                    (unit, 'Location', '116, 23'), (unit, 'Size', '200, 16'))})
# The virtual machine editor: each tab holds its list on the left and the chosen item's page beside
# it; OK, Cancel and Help at the bottom. Its memory page lines up as the new VM wizard's does.
VALUES.update(places('ConfigEditor', {'tabs': (8, 8, 744, 420), 'tabHardware': (None, None, 736, 394),
    'tabOptions': (None, None, 736, 394), 'tabResources': (None, None, 736, 394),
    'mHardwareListPanel': (8, 8, 300, 378), 'mListViewHardware': (0, 0, 300, 346), 'btnAdd': (0, 352),
    'btnRemove': (81, 352), 'pnlHardware': (316, 8, 412, 378), 'mListOptions': (8, 8, 300, 378),
    'mPnlOptions': (316, 8, 412, 378), 'mListRes': (8, 8, 300, 378), 'mPnlRes': (316, 8, 412, 378),
    'mTextGray': (8, 440, 300, 16), 'btnOK': (516, 436), 'btnCancel': (597, 436), 'mHelpButton': (678, 436),
    '$this.ClientSize': '760, 468'}))
VALUES.update(places('HPMemory', {'lblMemInfo1': (8, 8, 396, 16), 'mMemBar': (8, 32, 396, 45),
    'lblMin': (8, 80, 80, 16), 'lblMax': (324, 80, 80, 16), 'staticMemInfo2': (8, 107, 100, 16),
    'mMemNum': (110, 104), 'lblMB': (196, 107, 30, 16), 'staticTriangles': (8, 136, 396, 16),
    'lblGosMin': (28, 158, 140, 16), 'lblGosMinMB': (176, 158, 100, 16), 'lblGosRec': (28, 180, 140, 16),
    'lblGosRecMB': (176, 180, 100, 16), 'lblGosPerf': (28, 202, 140, 16), 'lblGosPerfMB': (176, 202, 100, 16),
    'lblGosMax': (28, 224, 140, 16), 'lblGosMaxMB': (176, 224, 100, 16), '$this.Size': '412, 250'}))
VALUES.update(places('HPVirtualCPU', {'mVirtProcLbl': (None, None, 130, 16), 'mCmbCPUs': (140, 6, 60, 21),
    'mWarning': (8, 36, 396, 44), '$this.Size': '412, 90'}))
# Deploying and customizing (J60): the customization choice above the list of specifications, and
# the customization wizard's pages with a caption beside each input.
VALUES.update(places('NWzCustomizePage', {'mNoCustBtn': (8, 8, 400, 20), 'mUseSpecBtn': (8, 32, 400, 20),
    'mSpecList': (28, 56, 380, 140), 'mEditSpec': (28, 200, 380, 20), 'mNewSpecBtn': (8, 226, 400, 20),
    'label1': (8, 252, 400, 4), 'mLabelError': (28, 56, 380, 34), '$this.Size': '416, 260'}))
VALUES.update(places('WzCustomizeCpuName', {'label1': (8, 4, 400, 4), 'groupBox1': (8, 8, 400, 166),
    'mEnterName': (8, 20, 140, 20), 'mTxtName': (152, 20, 200, 20), 'mSuffixName': (28, 44, 360, 20),
    'mUseVmName': (8, 68, 380, 20), 'mPromptUser': (8, 92, 380, 20), 'mUseCustomGenerator': (8, 116, 380, 20),
    'mCustomArg': (28, 140, 300, 20), 'mLabelDomain': (8, 182, 400, 50), 'mTxtDomain': (8, 20, 260, 20),
    '$this.Size': '416, 240'}))
VALUES.update(places('WzCustomizeSaveSpec', {'mSaveSpec': (8, 8, 400, 20), 'mLabel1': (28, 37, 90, 16),
    'mName': (120, 34, 280, 20), 'mLabel2': (28, 63, 90, 16), 'mDescription': (120, 60, 280, 40),
    '$this.Size': '416, 110'}))
VALUES.update(places('WzCustomizeAdminPassword', {'headerlabel': (8, 8, 400, 4), 'label1': (8, 19, 120, 16),
    'mTxtPassword': (132, 16, 200, 20), 'label2': (8, 45, 120, 16), 'mTxtConfirmPassword': (132, 42, 200, 20),
    'mAutoLogon': (8, 76, 400, 20), 'mLogonCount': (28, 102, 60, 20), 'mTimesLabel': (94, 105, 200, 16),
    '$this.Size': '416, 130'}))
VALUES.update(places('WzCustomizeDomain', {'headerlabel': (8, 8, 400, 4), 'mRadioWorkgroup': (8, 16, 120, 20),
    'mTxtWorkgroup': (132, 16, 200, 20), 'mRadioDomain': (8, 44, 120, 20), 'mTxtDomain': (132, 44, 200, 20),
    'label3': (28, 72, 380, 16), 'label1': (28, 95, 100, 16), 'mTxtUsername': (132, 92, 200, 20),
    'label2': (28, 121, 100, 16), 'mTxtPassword': (132, 118, 200, 20), 'label4': (28, 147, 100, 16),
    'mTxtConfirmPassword': (132, 144, 200, 20), '$this.Size': '416, 176'}))
VALUES.update(places('WzCustomizeProductLicense', {'headerlabel': (8, 8, 400, 4), 'label1': (8, 19, 120, 16),
    'mTxtProductId': (132, 16, 260, 20), 'mIncludeServerLicense': (8, 48, 400, 20),
    'mLabelServerLicenseMode': (28, 74, 380, 16), 'mRadioPerSeat': (28, 94, 200, 20),
    'mRadioPerServer': (28, 118, 200, 20), 'mLabelMaxConnections': (48, 147, 140, 16),
    'mTxtMaxConnections': (192, 144, 80, 20), '$this.Size': '416, 176'}))
VALUES.update(places('WzCustomizeTimezone', {'label1': (8, 11, 100, 16), 'mComboTimeZone': (112, 8, 290, 21),
    '$this.Size': '416, 40'}))
# The add-hardware wizard (J48): the disk's pages; labels that explain a choice have no text and stand
# aside, out of the way of the choices.
# The policies of a switch or port group: each heading above its rows, each value beside its caption.
VALUES.update(places('PoliciesReadOnly', {n: (8 + 156 * j, 20 + 26 * i) for i, row in enumerate((
    ('staticSecurity',), ('staticPromiscuousMode', 'mPromiscuousMode'), ('staticMACAddressChanges', 'mMACAddressChanges'),
    ('staticForgedTransmits', 'mForgedTransmits'), ('staticTraffic',), ('staticAverage', 'mAverage'),
    ('staticPeak', 'mPeak'), ('staticBurst', 'mBurst'), ('staticFailover',), ('staticLoadBalancing', 'mLoadBalancing'),
    ('staticNFD', 'mNetworkFailureDetection'), ('staticNotify', 'mNotify'), ('staticRolling', 'mRolling'),
    ('staticActiveAdapters', 'mActiveAdapters'), ('staticStandbyAdapters', 'mStandbyAdapters'),
    ('staticUnusedAdapters', 'mUnusedAdapters'))) for j, n in enumerate(row)}))
VALUES.update(places('HDSelectDiskTypePage', {'staticLabelPageTitle': (8, 4, 400, 4), **choice_group(
    'staticGroupBoxDisk', ('mRadioButtonNewDisk', 'mRadioButtonExisting', 'mRadioButtonMapped'),
    ('staticLabelNewDisk', 'statocLabelExistingDisk', 'staticLabelMappedLun')), '$this.Size': '416, 120'}))
VALUES.update(places('HDDiskCapacityPage', {'staticGroupBoxCapacity': (8, 8, 400, 118),
    'staticLabelDiskSize': (8, 23, 100, 16), 'mDiskCapControl': (112, 20, 150, 24), 'mCheckBoxFlat': (8, 48, 380, 20),
    'mCheckBoxSplit': (8, 70, 380, 20), 'mCheckBoxWriteThrough': (8, 92, 380, 20),
    'staticGroupBoxDataStore': (8, 134, 400, 100), 'mRadioButtonStoreWithVM': (8, 20, 380, 20),
    'mRadioButtonSpecifyDataStore': (8, 44, 380, 20), 'staticLabelDatastore': (28, 71, 70, 16),
    'mTextBoxDataStore': (100, 68, 200, 20), 'mButtonBrowseDataStore': (308, 67, 75, 23), '$this.Size': '416, 244'}))
VALUES.update(places('HDAdvancedOptionsPage', {'mStaticPageTitle': (8, 4, 400, 4),
    'mGroupBoxVirtualDeviceNode': (8, 8, 400, 50), 'mStaticLabelDeviceNode': (8, 23, 100, 16),
    'mComboBoxVirtualDeviceNode': (112, 20, 260, 21), 'mDiskModeControl': (8, 66, 400, 124), '$this.Size': '416, 200'}))
VALUES.update(places('DiskModeControl', {'grpModern': (0, 0, 396, 100), 'chkIndep': (8, 20, 380, 20),
    'radIndepPers': (28, 44, 360, 20), 'radIndepNonPers': (28, 68, 360, 20), 'lblIndep': (8, 92, 1, 1),
    'lblIndepPers': (8, 92, 1, 1), 'lblIndepNonPers': (8, 92, 1, 1), **choice_group('grpLegacy', (
        'radPers', 'radNonPers', 'radUndoable', 'radAppend'), ('lblPers', 'lblNonPers', 'lblUndoable', 'lblAppend'),
        (0, 0), 396), '$this.Size': '396, 124'}))
# The media pages: each choice under the group that names it; labels explaining a choice stand aside.
VALUES.update(places('CdRomConnectionPage', {'staticPageTitle': (8, 4, 400, 4), **choice_group(
    'staticGroupBoxChoice', ('mRadioButtonPhysicalDrive', 'mRadioButtonIsoImage'),
    ('staticLabelChoiceImage', 'staticLabelChoiceDrive')), '$this.Size': '416, 92'}))
VALUES.update(places('CdRomDevicePage', {**choice_group('staticGroupBoxDeviceLocation', (
    'mRadioButtonClient', 'mRadioButtonHost'), ('staticLabelLocation',)), 'staticGroupBoxConnection': (8, 90, 400, 124),
    'staticLabelDrive': (8, 23, 60, 16), 'mComboBoxDrives': (72, 20, 300, 21),
    'mRadioButtonAtapiEmulation': (8, 48, 380, 20),
    'mRadioButtonDirectAccess': (8, 72, 380, 20), 'mCheckBoxExclusiveAccess': (28, 96, 360, 20),
    **device_status('staticGroupBoxOnPowerOn', 220), '$this.Size': '416, 274'}))
VALUES.update(places('CdRomIsoImagePage', {'staticLabelPageTitle': (8, 4, 400, 4),
    'staticGroupBoxIsoImage': (8, 8, 400, 50), 'mTextBoxIsoImage': (8, 18, 300, 20), 'mButtonBrowse': (316, 17, 75, 23),
    **device_status('staticGroupBoxDeviceStatus', 64), '$this.Size': '416, 118'}))
VALUES.update(places('FloppyDiskMediaPage', {'staticLabelPageTitle': (8, 4, 400, 4), **choice_group(
    'staticGroupBoxFloppy', ('mRadioButtonFloppyDrive', 'mRadioButtonFileImage', 'mRadioButtonBlankImage'),
    ('staticLabelPhysicalFloppy', 'staticLabelFileImage', 'staticLabelBlankImage')), '$this.Size': '416, 116'}))
VALUES.update(places('FloppyDiskDrivePage', {'staticLabelTitle': (8, 4, 400, 4), **choice_group(
    'staticGroupBoxDeviceLocation', ('mRadioButtonClient', 'mRadioButtonHost'), ('staticLabelLocation',)),
    'staticGroupBoxDiskDrives': (8, 90, 400, 50), 'mComboBoxDrives': (8, 18, 300, 21),
    **device_status('staticGroupBoxDeviceStatus', 146), '$this.Size': '416, 200'}))
VALUES.update(places('FloppyDiskImagePage', {'staticLabelPageTitle': (8, 4, 400, 4),
    'staticGroupBoxFloppyImage': (8, 8, 400, 50), 'mTextBoxBackingFile': (8, 18, 300, 20),
    'mButtonBrowse': (316, 17, 75, 23),
    **device_status('mStaticGroupBoxStatus', 64), '$this.Size': '416, 118'}))
VALUES.update(places('EthernetConnectionPage', {'staticGroupBoxNetworkConnections': (8, 8, 400, 110),
    'mRadioButtonNamedNetworks': (8, 20, 380, 20), 'mComboBoxNetworks': (28, 42, 300, 21),
    'mRadioButtonLegacyNetworks': (8, 68, 380, 20), 'mComboBoxLegacyNetworks': (28, 90, 300, 21),
    'label1': (8, 114, 1, 1), 'staticGroupBoxAdapterType': (8, 124, 400, 70), 'mRadioButtonVlance': (8, 20, 380, 20),
    'mRadioButtonVmnet': (8, 44, 380, 20), 'staticGroupBoxDeviceStatus': (8, 200, 400, 46),
    'mCheckBoxConnectAtPowerOn': (8, 18, 380, 20), 'comboBox1': (8, 250, 1, 1), 'radioButton2': (8, 250, 1, 1),
    '$this.Size': '416, 254'}))
# The editor's device pages: under the connection group of their base, the device's own groups.
VALUES.update(places('HPVirtualDisk', {'grpDiskFile': (8, 4, 396, 44), 'txtDiskFile': (8, 18, 380, 20),
    'grpCapacity': (8, 52, 396, 40), 'lblDiskSize': (8, 18, 100, 16), 'lblDiskSizeUnits': (112, 18, 60, 16),
    'grpDeviceNode': (8, 96, 396, 46), 'cmbDeviceNode': (8, 18, 300, 21), 'modeCtl': (8, 146, 396, 124),
    'grpDiskInfo': (8, 274, 396, 66), 'chkChunky': (8, 18, 380, 20), 'chkFlat': (8, 40, 380, 20),
    'grpCompatMode': (8, 274, 396, 66), 'radPhysical': (8, 18, 380, 20), 'radVirtual': (8, 40, 380, 20),
    'grpRDM': (8, 4, 396, 66), 'txtRDM': (8, 18, 380, 20), 'txtLUN': (8, 40, 380, 20), 'btnRDMPaths': (8, 344, 120, 23),
    '$this.Size': '412, 370'}))
VALUES.update(places('HPCdrom', {'mGrpMode': (236, 8, 168, 76), 'mRadLegacy': (8, 16, 150, 18),
    'mRadPassthrough': (8, 34, 150, 18), 'mChkExclusive': (8, 52, 150, 18), 'mGrpBacking': (8, 88, 396, 142),
    **client_or_host('mRadClient', 'mLblClientText', 'mRadHost', 'mCmbDevice'), 'mRadFile': (8, 112, 150, 20),
    'mTxtISO': (160, 111, 150, 20),
    'mButBrowse': (316, 110, 75, 23), 'mGrpNode': (8, 236, 396, 76), 'mRadSCSI': (8, 20, 60, 20),
    'mCmbSCSI': (72, 19, 200, 21), 'mRadIDE': (8, 46, 60, 20), 'mCmbIDE': (72, 45, 200, 21),
    'comboBox2': (8, 316, 1, 1), '$this.Size': '412, 320'}))
VALUES.update(places('HPFloppy', {'mConnGroup': (8, 88, 396, 208),
    **client_or_host('radClient', 'mLblClientText', 'radHost', 'cmbDevice'),
    'radFileExisting': (8, 110, 380, 20), 'txtPathExisting': (28, 132, 280, 20),
    'btnBrowseExisting': (316, 131, 75, 23), 'radFileNew': (8, 158, 380, 20), 'txtPathNew': (28, 180, 280, 20),
    'btnBrowseNew': (316, 179, 75, 23), '$this.Size': '412, 300'}))
VALUES.update(places('HPNic', {'mGrpLegacy': (8, 88, 396, 92), 'staticLegacyWarning': (8, 16, 1, 1),
    'mRadNamed': (8, 20, 120, 20), 'mCmbNamed': (132, 19, 250, 21), 'mRadLegacy': (8, 48, 120, 20),
    'mCmbLegacy': (132, 47, 250, 21), 'mGrpModern': (None, None, 396, 50), 'staticLabel': (8, 23, 100, 16),
    'mCmbModern': (112, 20, 270, 21), 'mGrpAdapter': (None, None, 396, 50), 'staticAdapter': (8, 23, 100, 16),
    'mLblAdapter': (112, 23, 150, 16), 'mButAdapter': (300, 18, 90, 23), 'mGrpUpgrade': (None, None, 396, 50),
    'mBtnUpgrade': (8, 18, 90, 23), 'staticUpgrade2': (8, 44, 1, 1), 'staticUpgrade3': (8, 44, 1, 1),
    'staticUpgrade4': (8, 44, 1, 1), 'staticUpgrade5': (8, 44, 1, 1), '$this.Size': '412, 250'}))
VALUES.update(places('OPGeneral', {'staticVMName': (8, 8, 396, 48), 'mTxtVmName': (8, 18, 380, 20),
    'staticConfigFile': (8, 62, 396, 48), 'mTxtConfigFile': (8, 18, 380, 20), 'mGrpWorkingLocation': (8, 116, 396, 50),
    'mTxtWorkingPath': (8, 20, 290, 20), 'mButBrowse': (304, 19, 75, 23), 'mGrpGuestOs': (8, 172, 396, 162),
    'mRadWindows': (8, 20, 180, 20), 'mRadLinux': (8, 42, 180, 20), 'mRadNetware': (8, 64, 180, 20),
    'mRadSolaris': (8, 86, 180, 20), 'mRadOther': (8, 108, 180, 20), 'staticGosVersion': (8, 135, 80, 16),
    'mCmbGosVersion': (92, 132, 280, 21), '$this.Size': '412, 340'}))
VALUES.update(places('OPPower', {'grpPower': (8, 8, 396, 124), 'label2': (8, 20, 380, 16),
    'cmbShutdown': (8, 42, 380, 21), 'cmbSuspend': (8, 68, 380, 21), 'cmbRestart': (8, 94, 380, 21),
    'staticStop': (8, 118, 1, 1), 'pictureBox1': (8, 118, 1, 1), 'pictureBox2': (8, 118, 1, 1),
    'pictureBox3': (8, 118, 1, 1), **choice_group('grpScripts', (
        'chkScriptPoweron', 'chkScriptResume', 'chkScriptSuspend', 'chkScriptPowerOff'), (), (8, 138), 396),
    '$this.Size': '412, 270'}))
VALUES.update(places('OPPowerManagement', {'grpFull': (8, 8, 396, 164), 'radFullSuspend': (8, 20, 380, 20),
    'radFullContinue': (8, 44, 380, 20), 'chkWake1': (28, 70, 360, 20), 'chkWake2': (28, 92, 360, 20),
    'chkWake3': (28, 114, 360, 20), 'chkWake4': (28, 136, 360, 20), 'static1': (8, 158, 1, 1),
    'static2': (8, 158, 1, 1), 'grpNoWake': (None, None, 396, 74), 'radNoWakeSuspend': (8, 20, 380, 20),
    'radNoWakeContinue': (8, 44, 380, 20), 'static3': (8, 68, 1, 1), '$this.Size': '412, 180'}))
VALUES.update(places('HPSCSICntrl', {'mGrpType': (8, 8, 396, 50), 'staticType': (8, 23, 100, 16),
    'mLblType': (112, 23, 150, 16), 'mBtnType': (300, 18, 90, 23), **choice_group('mGrpSharing', (
        'mRadNone', 'mRadVirtual', 'mRadPhysical'), ('staticSharing', 'staticNone', 'staticVirtual', 'staticPhysical'),
        (8, 64), 396), '$this.Size': '412, 172'}))
# The new VM wizard's choosing pages: its trees and lists large enough to choose from; the datastore
# page shows one of its two lists at a time, with the button that swaps them under it.
VALUES.update(places('NWzHostClusterPage', {'navHosts': (8, 8, 400, 220), '$this.Size': '416, 236'}))
VALUES.update(places('NWzResGrpPage', {'label1': (8, 4, 1, 1), 'label2': (8, 4, 1, 1), 'navGroups': (8, 8, 400, 220),
    '$this.Size': '416, 236'}))
VALUES.update(places('NWzDatastorePage', {'mHelpText': (8, 8, 400, 30), 'label2': (8, 40, 1, 1),
    'mUserControlDatastores': (8, 44, 400, 200), 'mUserControlDiskLocator': (8, 44, 400, 200),
    'mAdvancedBtn': (8, 250, 90, 23), '$this.Size': '416, 280'}))
VALUES.update(places('NWzSCSICtlr', {**choice_group('grpAdapters', ('radLsilogic', 'radBuslogic'),
    ('staticATAPI', 'staticSCSI', 'staticIDE')), '$this.Size': '416, 92'}))
VALUES.update(places('NWzGOSPage', {'radioSolaris': (8, 112), 'radioOther': (8, 138), 'lblVersion': (8, 167),
    'cmbVersion': (80, 164, 280, 21), '$this.Size': '370, 193'}))
# Texts a control's name doesn't tell: by class and control.
TEXTS = {
    ('UserControlGroups', 'columnHeaderEx1'): 'Group',
    ('UserControlGroups', 'columnHeaderEx2'): 'Users',
    ('StatusView', 'm_name'): 'Recent Tasks',
    ('SummaryView', 'labelEx4'): 'Memory:', ('SummaryView', 'labelEx1'): 'CPU:', ('SummaryView', 'mLabelActiveTasks'): '',
    # Host configuration, cluster and resource screens (layout2).
    ('ClusterGeneralPropertiesControl', 'mStaticEnableDasLabel'):
        'High availability restarts the virtual machines of a failed host on the other hosts of the cluster.',
    ('ClusterGeneralPropertiesControl', 'mEnableDasCheckBox'): 'Turn on high availability (HA)',
    ('ClusterGeneralPropertiesControl', 'mEnableDrsCheckBox'): 'Turn on resource scheduling (DRS)',
    ('ClusterDasPropertiesControl', 'mStaticHostFailuresDetails'):
        'Room is kept on the other hosts to restart the virtual machines of this many failed hosts.',
    ('ClusterDasPropertiesControl', 'mAdmissionControlOnRadioButton'):
        'Do not power on virtual machines that would break the failover capacity',
    ('ClusterDasPropertiesControl', 'mAdmissionControlOffRadioButton'):
        'Power on virtual machines even if they break the failover capacity',
    ('ClusterDasPropertiesControl', 'mButtonAdvancedOptions'): 'Advanced Options...',
    ('HAPg', 'staticCount'): 'Host failures allowed:',
    ('HAPg', 'staticDetails'): 'Room is kept to restart the virtual machines of this many failed hosts.',
    ('HAPg', 'mAdmissionControlOnRadioButton'): 'Do not power on virtual machines that would break the failover capacity',
    ('HAPg', 'mAdmissionControlOffRadioButton'): 'Power on virtual machines even if they break the failover capacity',
    ('ClusterFeaturesPg', 'mStaticDetails'): 'Choose the features of the new cluster.',
    ('ClusterFeaturesPg', 'mStaticHADetails'):
        'High availability restarts the virtual machines of a failed host on the other hosts of the cluster.',
    ('ClusterFeaturesPg', 'mHighAvailabilityCheckBox'): 'Turn on high availability (HA)',
    ('ClusterFeaturesPg', 'mDistributedWorkloadManagementCheckBox'): 'Turn on resource scheduling (DRS)',
    ('DRSPg', 'mFullyManualRadioButton'): 'Manual',
    ('DRSPg', 'staticFullyManualDetails'): 'Recommends where to place and migrate virtual machines.',
    ('DRSPg', 'staticPartiallyAutomatedDetails'): 'Places virtual machines at power on, recommends migrations.',
    ('DRSPg', 'staticFullyAutomatedDetails'): 'Places and migrates virtual machines by itself.',
    ('DRSPg', 'staticMigrationThreshold'): 'Migration threshold:',
    ('ClusterDrsPerVmControl', 'staticPageTitle'): 'Automation level of each virtual machine (right-click one to change it):',
    ('AddHostToClusterDlg', 'mTextInfo'): 'Select the host to power on the virtual machine on; the rating tells how well it fits.',
    ('ClusterDrsPropertiesControl', 'mRadioButtonManual'): 'Manual',
    ('ClusterDrsPropertiesControl', 'mStaticFullyManualDetails'): 'Recommends where to place and migrate virtual machines.',
    ('ClusterDrsPropertiesControl', 'mRadioButtonPartially'): 'Partially automated',
    ('ClusterDrsPropertiesControl', 'mStaticPartiallyAutomated'): 'Places virtual machines at power on, recommends migrations.',
    ('ClusterDrsPropertiesControl', 'mRadioButtonAutomated'): 'Fully automated',
    ('ClusterDrsPropertiesControl', 'mStaticFullyAutomated'): 'Places and migrates virtual machines by itself.',
    ('ClusterDrsPropertiesControl', 'mStaticMigrationThreshold'): 'Migration threshold:',
    ('ClusterDrsPropertiesControl', 'mAdvancedOptionsButton'): 'Advanced Options...',
    ('StorageTypePg', 'mDiskLUNRadioButton'): 'Disk/LUN',
    ('StorageTypePg', 'staticDiskLUNButtonText'): 'Make a datastore on a disk or LUN of the host.',
    ('StorageTypePg', 'mNetworkFileSystemRadioButton'): 'Network File System',
    ('StorageTypePg', 'staticNASButtonText'): 'Mount a folder of an NFS server as a datastore.',
    ('StorageTypePg', 'mDiagnosticRadioButton'): 'Diagnostic Partition',
    ('StorageTypePg', 'staticDiagnosticText'): 'Make a partition where the host writes its core dumps.',
    ('FormVMotionConfig', '$this'): 'Migration Network', ('FormVMotionConfig', 'mIPGroupBox'): 'IP settings',
    ('FormVMotionConfig', 'staticIPAddress'): 'IP address:',
    ('FormVMotionConfig', 'staticSubnetMask'): 'Default gateway:',
    ('FormVMotionConfig', 'mCheckboxEnabled'): 'Enable migration', ('FormVMotionConfig', 'mVnicGroupBox'): 'Port group',
    ('EnableNetworkConnectionsPg', 'mVMotionRadioButton'): 'Kernel port',
    ('EnableNetworkConnectionsPg', 'staticEnableVirtualMachines'): 'Add a port group for the traffic of virtual machines.',
    ('EnableNetworkConnectionsPg', 'staticEnableTCPIPServices'):
        'Add a kernel port for migrating running virtual machines and for IP storage.',
    ('EnableNetworkConnectionsPg', 'staticEnableServiceConsole'): 'Add a service console port for managing the host.',
    ('VMConnectionSettingsPg', 'staticNetworkLabel'): 'Network label:',
    ('VMConnectionSettingsPg', 'staticVLANID'): 'VLAN ID (optional):',
    ('VMConnectionSettingsPg', 'mCheckboxVmotion'): 'Use this port group for migration',
    ('VMotionIPEdit', 'mGroupBox'): 'IP settings', ('ServiceConsoleIPEdit', 'mGroupBox'): 'IP settings',
    ('ServiceConsoleIPEdit', 'mDHCPRadioButton'): 'Obtain IP settings automatically',
    ('ServiceConsoleIPEdit', 'mStaticRadioButton'): 'Use the following IP settings:',
    ('SummaryView', 'staticCpu'): 'CPU usage:', ('SummaryView', 'staticMemory'): 'Host memory usage:',
    ('SummaryView', 'staticMemoryHeader'): 'Guest memory usage:',
    ('VCConnectionOptionsPage', 'staticGroupBoxTimeout'): 'Timeouts', ('VCConnectionOptionsPage', 'staticLabelLongOp'):
        'Long operations:', ('VCConnectionOptionsPage', 'staticLabelNormOp'): 'Normal operations:',
    ('VCConnectionOptionsPage', 'staticLabelMinutes'): 'minutes', ('VCConnectionOptionsPage', 'label3'): 'seconds',
    ('VCConnectionOptionsPage', 'staticGroupBoxThreshold'): 'Reconnection',
    ('VCConnectionOptionsPage', 'staticLabelRecconnectLimit'): 'Reconnect time limit:',
    ('VCConnectionOptionsPage', 'staticLabelReconnectUnits'): 'minutes',
    ('VCRuntimePage', 'staticLabelRestart'): 'Changes take effect when the server restarts.',
    ('VCWebServicePage', 'staticLabelRestartTip'): 'Changes take effect when the server restarts.',
    ('VCDatabaseSettingsPage', 'staticLabelRestart'): 'Changes take effect when the server restarts.',
    ('VCLoggingOptionsPage', 'staticLabelTip'): '', ('VCStatisticsPage', 'staticGroupBoxSysRes'): 'Collection',
    ('VCLicenseServerPage', 'staticGroupBox'): 'License server',
    ('VCLicenseServerPage', 'mRadioButtonEnableLicense'): 'Use the local license server',
    ('VCLicenseServerPage', 'mRadioButtonUseServer'): 'Use this license server:',
    ('VCLicenseServerPage', 'mCheckBoxHostSettings'): 'Hosts use this license server too',
    ('VCLicenseServerPage', 'mLabelDisabled'): 'Not supported by this server',
    ('VCLicenseServerPage', 'labelNoLicensePermissions'): 'You may not change the license settings.',
    ('ResourceSummary', 'mNumChildResPoolsLabel'): 'Child pools:',
    ('ResourceSummary', 'staticCpuReservationType'): 'Reservation type:',
    ('ResourceSummary', 'staticMemType'): 'Reservation type:',
    ('ResourceSummary', 'staticCPUSharesLabel'): 'Shares:', ('ResourceSummary', 'mlMemSharesLabel'): 'Shares:',
    ('ResourceSummary', 'staticConfiguredCPULabel'): 'Reservation:',
    ('ResourceSummary', 'staticConfiguredMemLabel'): 'Reservation:',
    ('ResourceSummary', 'staticMinCPUAvailableLabel'): 'Unreserved:',
    ('ResourceSummary', 'staticMinMemAvailableLabel'): 'Unreserved:',
    ('ResourceSummary', 'staticMaxCPUAllowedLabel'): 'Limit:',
    ('ResourceSummary', 'staticMaxMemAllowedLabel'): 'Limit:',
    ('ResourceSummary', 'staticCpuHeader'): 'CPU usage:', ('ResourceSummary', 'staticMemoryHeader'): 'Memory usage:',
    ('ServiceConsoleResources', 'staticSimpleDesc'): 'CPU and memory the host keeps for its own system.',
    ('ServiceConsoleResources', 'staticSysCPULabel'): 'CPU reservation:',
    ('ServiceConsoleResources', 'staticSysMemLabel'): 'Memory reservation:',
    ('FormVMStartupShutdown', 'mAutoStartStopCheckBox'): 'Start and stop virtual machines with the system',
    ('FormSecurityProfile', 'staticIncoming'): 'A ticked service is let through the firewall:',
    ('FormSecurityProfile', 'colCheckBox'): 'On', ('FormSecurityProfile', 'colDaemon'): 'Service',
    ('FormSecurityProfile', 'mOptionsButton'): 'Options...',
    ('FormSetLicenseSource', 'staticLicenseSourceInfo'): 'Choose where the host gets its licences from.',
    ('FormSetLicenseSource', 'staticLicenseServerInfo'): 'Its name or address, with its port:',
    ('FormSetLicenseSource', 'staticLocalLicenseInfo'): 'A file uploaded to the host:',
    ('FormEditGroup', 'label1'): 'Group name:', ('FormEditGroup', 'mLabelOptional'): 'The group ID may be left empty.',
    ('FormEditGroup', 'staticUserName'): 'User name:',
    ('FormServiceOptions', 'groupDaemon'): 'Service', ('FormServiceOptions', 'staticStatus'): 'Status:',
    ('FormServiceOptions', 'staticStartupPolicy'): 'Startup policy:',
    ('FormServiceOptions', 'mManualStartPolicy'): 'Start and stop manually',
    ('FormServiceOptions', 'mAtStartPolicy'): 'Start and stop with the host',
    ('FormServiceOptions', 'mAutoPolicyRadio'): 'Start when a port opens, stop when all close',
    # The virtual switch dialogs: each group names what it shows.
    ('VSwitchPortPropertiesReadOnly', 'mTitleGroupBox'): 'Virtual Switch',
    ('vSwitchProperties', 'mTitleGroupBox'): 'Virtual Switch Properties',
    ('PortPropertiesReadOnly', 'mTitleGroupBox'): 'Port Group', ('PortPropertiesEdit', 'mTitleGroupBox'): 'Port Group Properties',
    ('VMotionPortPropertiesReadOnly', 'mTitleGroupBox'): 'Port Group',
    ('VMotionPortGroupPropertiesEdit', 'mTitleGroupBox'): 'Port Group Properties',
    ('VMotionPortGroupPropertiesEdit', 'mCheckboxVmotion'): 'Use this port for VMotion',
    ('IPReadOnly', 'mTitleGroupBox'): 'IP Settings', ('PoliciesReadOnly', 'mTitleGroupBox'): 'Policies',
    ('PoliciesReadOnly', 'staticNFD'): 'Failure detection:',
    ('PolicyDefaults', 'mTitleGroupBox'): 'Default Policies', ('FormConfiguredSpeed', 'mGroupBox'): 'Speed',
    ('FormEthernetVSwitches', 'mPortListConfigurationColumnHeader'): 'Configuration',
    ('FormEthernetVSwitches', 'mPortListSummaryColumnHeader'): 'Summary',
    ('FormEthernetVSwitches', 'mNetworkAdapterColumnHeading'): 'Adapter', ('FormEthernetVSwitches', 'mAdapterLocation'): '',
    ('FormDNSConfig', 'mVMkernelGrpBox'): 'VMkernel', ('FormDNSConfig', 'mVmKernelStaticlbl'): 'Default gateway:',
    ('FormDNSConfig', 'staticAlternate'): 'Alternate:', ('FormDNSConfig', 'DomainsGroupBox'): 'Search domains',
    ('FormDNSConfig', 'staticExample'): 'Domains:', ('FormDNSConfig', 'mLabelConsoleVnic'): 'Adapter:',
    ('FormDNSConfig', 'mGatewayDev'): 'Gateway device:', ('FormDNSConfig', 'groupBox2'): 'Service Console',
    ('ResAlloc', 'label1'): 'Shares:', ('ResAlloc', 'label2'): 'Reservation:', ('ResAlloc', 'label3'): 'Limit:',
    ('ResAlloc', 'mChkBxAllowGrow'): 'Expandable reservation', ('ResAlloc', 'mChkBxUnlimitedMax'): 'Unlimited',
    ('ResPoolEditDlg', 'label1'): 'Name:',
    ('Processors', 'mHTnotActivelbl'): 'Hyperthreading is not active.',
    ('FormRescanStorage', 'mCheckboxRescanHBAs'): 'Scan for new storage devices',
    ('FormRescanStorage', 'staticHBAHelp'): 'Rescans every host bus adapter for new disks and LUNs.',
    ('FormRescanStorage', 'mCheckboxRescanVMFSs'): 'Scan for new VMFS volumes',
    ('FormRescanStorage', 'staticVMFSHelp'): 'Looks for new datastores on the known disks.',
    ('SCSIAdapters', 'DevicesColumnHeader'): 'Device', ('SCSIAdapters', 'DevicesColumnType'): 'Type',
    ('SCSIAdapters', 'DevicesColumnID'): 'SAN identifier',
    ('FormMultipathing', 'groupBox1'): 'Policy', ('FormMultipathing', 'groupBox2'): 'Paths',
    ('FormMultipathing', 'columnHeaderEx1'): 'Device', ('FormMultipathing', 'columnHeaderEx2'): 'SAN identifier',
    ('FormMultipathing', 'columnHeaderEx4'): 'Preferred',
    ('DiskInfoControl', 'staticDevice'): 'Device:', ('DiskInfoControl', 'staticTargetID'): 'Target:',
    ('DiskInfoControl', 'staticLun'): 'LUN:', ('DiskInfoControl', 'staticCapacity'): 'Capacity:',
    ('DiskInfoControl', 'staticCapacity2'): 'Capacity', ('DiskInfoControl', 'staticDescription'): 'Description',
    ('FormDatastoreDetails', 'columnHeaderEx3'): 'Extent', ('FormDatastoreDetails', 'columnHeaderEx4'): 'Capacity',
    ('FormDatastoreDetails', 'mVolumeGeneralGroupBox'): 'General',
    ('FormDatastoreDetails', 'staticVolumeLabel'): 'Volume label:',
    ('FormDatastoreDetails', 'staticDatastoreName'): 'Datastore name:',
    ('FormDatastoreDetails', 'staticVolumeTotalCapacity'): 'Total capacity:',
    ('FormDatastoreDetails', 'mVolumesFormattingGroupBox'): 'Formatting',
    ('FormDatastoreDetails', 'staticFormattingFileSystem'): 'File system:',
    ('FormDatastoreDetails', 'staticBlockSize'): 'Block size:',
    ('FormDatastoreDetails', 'staticFormattingMaxFileSize'): 'Maximum file size:',
    ('iSCSIInitiators', 'staticiSCSIAlias'): 'iSCSI alias:', ('iSCSIInitiators', 'staticiSCSIName'): 'iSCSI name:',
    ('PageiScsiGeneral', 'staticiScsiAlias'): 'iSCSI alias:', ('PageiScsiGeneral', 'staticiScsiName'): 'iSCSI name:',
    ('PageiScsiGeneral', 'mConfigButton'): 'Configure...',
    ('PageiScsiGeneral', 'miScsiPropertiesGroup'): 'iSCSI properties',
    ('PageiScsiGeneral', 'miScsiSoftwareGroup'): 'Software initiator',
    ('FormiScsiGenSoftwareCfg', 'staticiScsiAlias'): 'iSCSI alias:',
    ('FormiScsiGenSoftwareCfg', 'staticiScsiName'): 'iSCSI name:',
    ('PageiScsiDynamicDiscovery', 'miSNSConfigButton'): 'Configure...',
    ('PageiScsiDynamicDiscovery', 'mSLPConfigButton'): 'Configure...',
    ('PageiScsiDynamicDiscovery', 'mAddSendTargetsButton'): 'Add...',
    ('PageiScsiDynamicDiscovery', 'mEditSendTargetsButton'): 'Edit...',
    ('PageiScsiDynamicDiscovery', 'mRemoveSendTargetsButton'): 'Remove',
    ('PageiScsiDynamicDiscovery', 'miScsiServerCol'): 'iSCSI server',
    ('PageiScsiDynamicDiscovery', 'miScsiServerStatusCol'): 'Status',
    ('PageiScsiAuthentication', 'mAuthCfgButton'): 'Configure...',
    ('PageiScsiDynamicDiscovery', 'staticiSNSStatus'): 'iSNS status:',
    ('PageiScsiDynamicDiscovery', 'staticISNSHeader'): 'iSNS',
    ('PageiScsiDynamicDiscovery', 'staticiSNSServer'): 'iSNS server:',
    ('PageiScsiDynamicDiscovery', 'staticSLPHeader'): 'SLP',
    ('FormiScsiInitiatorProps', 'mDynamicDiscTab'): 'Dynamic Discovery',
    ('FormiScsiInitiatorProps', 'mStaticDiscTab'): 'Static Discovery',
    ('FormiScsiInitiatorProps', 'mCHAPAuthTab'): 'CHAP Authentication',
    ('PageiScsiGeneral', 'staticNetworkInterfaceProps'): 'Network interface',
    ('PageiScsiGeneral', 'staticSpeeds'): 'Current/maximum speed:',
}
# The CPU affinity boxes: the code reads each box's text as the number of its processor.
TEXTS.update({('RPCpuAdvanced', 'mChk%d' % i): str(i - 1) for i in range(1, 33)})
# Views and panes of the main window, monitoring and administration dialogs.
TEXTS.update(keyed('FormiSNSProperties', {'$this': 'iSNS Properties',
    'staticSLPInfo': 'To find the iSNS server through SLP, configure SLP first.', 'miSNSPropertiesGroup': 'iSNS discovery',
    'mDHCPRadioButton': 'Get the iSNS server from DHCP', 'mUseServerRadioButton': 'Use this iSNS server:',
    'mSLPRadioButton': 'Find the iSNS server through SLP', 'mCfgSLPButton': 'Configure SLP...',
    'mNoiSNSRadioButton': 'Do not use iSNS'}))
TEXTS.update(keyed('FormSLPProperties', {'groupBox1': 'SLP discovery', 'mUseAgentRadioButton': 'Use this discovery agent:',
    'mNoSLPRadioButton': 'Do not use SLP'}))
TEXTS.update(keyed('FormAddStaticTarget', {'groupBox1': 'Static target',
    'staticAuthDesc': "Logins to this target use the adapter's CHAP settings (CHAP Authentication tab)."}))
TEXTS.update(keyed('FormEditSendTargets',
    {'staticAuthInformation': "Logins to this server use the adapter's CHAP settings (CHAP Authentication tab)."}))
TEXTS.update(keyed('VSwitchPortPropertiesReadOnly', {'staticPorts': 'Number of ports:'}))
TEXTS.update(keyed('VMotionPortPropertiesReadOnly', {'staticVLANID': 'VLAN ID:', 'staticNetworkLabel': 'Network label:',
    'staticMigrations': 'VMotion:'}))
TEXTS.update(keyed('IPReadOnly', {'staticIPAddress': 'IP address:', 'staticSubnetMask': 'Subnet mask:',
    'mStaticMac': 'MAC address:'}))
TEXTS.update({(c, 'staticVLANID'): 'VLAN ID:' for c in ('PortPropertiesEdit', 'VMotionPortGroupPropertiesEdit')})
TEXTS.update(keyed('PortPropertiesReadOnly', {'staticVLANID': 'VLAN ID:', 'staticNetworkLabel': 'Network label:',
    'mVlanId': '', 'mNetworkLabel': ''}))
TEXTS.update(keyed('EventPropView', {'buttonEx1': 'Events'}))
# Security Profile (J37): the page's headings on top, the delegate's heading over its explanation; the
# delegate dialog's two warnings in words.
TEXTS.update(keyed('SecurityProfile', {'staticVMDelegateLabel': 'The user the host acts as on the files of its virtual machines:'}))
TEXTS.update(keyed('FormVMDelegate', {
    'staticVMChangeWarning': 'The virtual machines of this host keep their files; only new files are made as the new user.',
    'staticAutoTransferWarning': 'Files the old user owns are not handed over to the new user.'}))
# Cluster advanced options (J15): column titles Option and Value over the pairs of boxes, ten pairs 40 apart.
TEXTS.update(keyed('ClusterDrsAdvancedOptionsForm', {'staticLabelTitles': 'Type an option and its value in each row:'}))
TEXTS.update(keyed('QuestionView', {'staticTitle': 'Virtual machine question'}))
TEXTS.update(keyed('FormManager', {'groupBox1': 'Description'}))
TEXTS.update(keyed('PerformanceView', {'columnHeaderEx1': 'Key', 'columnHeaderEx2': 'Object',
    'columnHeaderEx3': 'Measurement', 'columnHeaderEx4': 'Units', 'columnHeaderEx5': 'Latest',
    'columnHeaderEx6': 'Maximum', 'columnHeaderEx7': 'Minimum', 'columnHeaderEx8': 'Average'}))
TEXTS.update(keyed('GraphManagerView', {'mHostLabel': 'Host relationships:',
    'mHostVMCheckBox': 'Host to virtual machine', 'mHostToDSCheckbox': 'Host to datastore',
    'mVMLabel': 'Virtual machine relationships:', 'mVMtoNetworkCheckbox': 'Virtual machine to network',
    'mVMToDSCheckbox': 'Virtual machine to datastore', 'mAllVMsCheckbox': 'All virtual machines'}))
TEXTS.update(keyed('FormSelectMetrics', {'groupBox1': 'Objects', 'groupBox2': 'Counters',
    'mButtonAllObjects': 'All', 'mButtonClearObjects': 'None', 'mButtonAllMetrics': 'All', 'mButtonClearMetrics': 'None',
    'mLabelNoObjs': 'Choose a time range under a counter group.',
    'mLabelNoCtrs': 'Choose a time range under a counter group.', 'mStatsLabel': 'Statistics:', 'mRollupLabel': 'Rollup:',
    'mRadBtnFrom': 'From:', 'm_toLabel': 'To:', 'columnHeader1': 'Object', 'columnHeader3': 'Counter',
    'columnHeader4': 'Units'}))
TEXTS.update(keyed('DatastoreView', {'mIDColumnHeader': 'Name', 'mDeviceColumnID': 'Device'}))
TEXTS.update(keyed('Form', {'$this': 'Client Settings', 'groupBox1': 'Server command timeout',
    'mRadioUseServerDeflt': "Use the server's timeout", 'mRadioUseCustomVal': 'Use (seconds):',
    'groupBox2': 'Consoles', 'mLabelConsoles': 'Open consoles at most:', 'groupBox3': 'Tasks and events',
    'mLabelPageSize': 'Entries per page:'}))
TEXTS.update(keyed('SessionsView', {'activeSessionsLabel': 'Active sessions:',
    'idleSessionsLabel': 'Idle sessions:', 'activeSessionsText': '', 'idleSessionsText': '',
    'messageOfTheDayLabel': 'Message of the day:'}))
TEXTS.update(keyed('RolePrivilegeControl', {'mStaticDescLabel': 'Summary:', 'mPrivilegeSummary': ''}))
TEXTS.update(keyed('LicenseListControl', {'staticLicenseSource': 'License source:', 'mLicenseSource': ''}))
TEXTS.update(keyed('HostLicenseView', {'staticHostEdition': 'Host edition:', 'mHostEdition': '',
    'mHostConfigLinkLabel': "Open the host's licensed features"}))
TEXTS.update(keyed('LogViewControl', {'columnHeaderEx1': 'Log entry'}))
TEXTS.update(keyed('SaveDiagnosticDataForm', {'outputLocationGroupBox': 'Folder',
    'mSaveInstructionsLabel': 'Save the diagnostic data in this folder:', 'mDataSelectGroupBox': 'Data to collect',
    'mCheckBoxIncludeVcServer': "Include the server's log",
    'mDiagnosticDataLabel': 'Include the logs of the ticked hosts:'}))
TEXTS.update(keyed('FormDownloadManager', {'mLabelFileTitle': 'File:', 'mLabelFolderTitle': 'Folder:',
    'mLabelErrorTitle': 'Error:', 'mLabelFile': '', 'mLabelFolder': '', 'mLabelError': ''}))
# The values of an iSCSI adapter: the panel shown before an adapter is chosen has none.
TEXTS.update(keyed('iSCSIInitiators', {'mDetails_TargetsLabel': '', 'mDetails_iSCSIAliasLabel': '',
    'mDetails_DiscoveryMethodLabel': '', 'mDetails_IpAddressLabel': '', 'mDetails_ModelLabel': '',
    'mDetails_DeviceName': ''}))
TEXTS.update(keyed('ExportEventsDlg', {'mBxEvents': 'Events', 'staticType': 'Type:', 'staticSeverity': 'Severity:',
    'mRadBtnTheseUsers': 'These users:', 'mBtnSearch': 'Search...', 'mBxLimits': 'Number of events',
    'mRadBtnSomeEvents': 'At most', 'label2': 'events', 'mBxTime': 'Time', 'm_fromRadioButton': 'From:',
    'm_toLabel': 'To:', 'mBxFile': 'File', 'm_fileNamelabel': 'File name:'}))
TEXTS.update(keyed('ExportPerfDlg', {'$this': 'Export performance data', 'mBxFile': 'File',
    'm_fileNamelabel': 'File name:', 'mBxTime': 'Time', 'm_fromRadioButton': 'From:', 'm_toLabel': 'to',
    'mBxChartOptions': 'Chart options', 'staticSizeLbl': 'Chart size:', 'label1': 'Counter groups to export:',
    'mBtnAdvanced': 'Advanced...'}))
TEXTS.update(keyed('FrmAclAddUser', {'$this': 'Select Users and Groups', 'label1': 'Domain:', 'groupBox1': 'Search',
    'label5': 'Order:', 'mRetrievingMessage': 'Retrieving users and groups...', 'label3': 'Users:',
    'label4': 'Groups:', 'mButtonAdd': 'Add', 'mButtonCheckNames': 'Check Names'}))
TEXTS.update(keyed('FormEditUser', {'mGroupBoxUserInfo': 'User', 'groupBox3': 'Group membership', 'groupBox1': 'Shell',
    'mCheckBoxAllowShellAccess': 'Allow this user to log in to the shell'}))
TEXTS.update(keyed('FormCollectionInterval', {'staticGroupBox': 'Interval'}))
TEXTS.update(keyed('VCSnmpReceiversPage', {'staticGroupBoxRcvs': 'Receivers', 'staticLabelRcv1': 'Receiver 1',
    'mCheckBoxRcv2': 'Receiver 2', 'mCheckBoxRcv3': 'Receiver 3', 'mCheckBoxRcv4': 'Receiver 4',
    'staticLabelUrl1': 'URL and port', 'staticLabelCommStr1': 'Community'}))
TEXTS.update(keyed('DeleteRoleOptionsForm', {'$this': 'Delete Role',
    'deleteRoleWarningLabel': 'The role {0} is in use. What should happen to the users and groups that have it?',
    'removeRoleAssignmentsRadioButton': 'Remove the role from all users and groups',
    'removeRoleAssignmentsHelpLabel': 'The users and groups lose the permissions that give them this role.',
    'reassignAffectedUsersRadioButton': 'Give the users and groups another role:',
    'reassignAffectedUsersHelpLabel': 'Their permissions keep their objects and get the role chosen here.'}))
# The inventory's right-click menus (also the main window's Inventory menu): what each item does.
TEXTS.update(keyed('InventoryContextMenus', {'miVmPowerOn': 'Power On', 'miVmPowerOff': 'Power Off',
    'miVmSuspend': 'Suspend', 'miVmReset': 'Reset', 'miVmShutDownGuest': 'Shut Down Guest',
    'miVmStandbyGuest': 'Put Guest on Standby', 'miVmRestartGuest': 'Restart Guest',
    'miVmUpgrade': 'Upgrade Virtual Hardware', 'miTakeSnapshot': 'Take Snapshot...',
    'miRevertSnapshot': 'Revert to Snapshot', 'miSnapshotManager': 'Snapshot Manager...',
    'miCompleteVmotion': 'Complete Migration', 'miVmMigrate': 'Migrate...', 'miVmClone': 'Clone...',
    'miVmCloneToTemplate': 'Clone to Template...', 'miVmTemplatize': 'Convert to Template',
    'miVmAddAlarm': 'Add Alarm...', 'miVmAddPermission': 'Add Permission...', 'miVmConsole': 'Open Console',
    'miVmAltCtrlDel': 'Send Ctrl+Alt+Del', 'miVmAnswerQuestion': 'Answer Question...',
    'miVMPerfReport': 'Report Performance...', 'miVmInstallTools': 'Install Guest Tools',
    'miVmProperties': 'Edit Settings...', 'miVmRename': 'Rename', 'miVmRemove': 'Remove from Inventory',
    'miVmDeleteFiles': 'Delete from Disk', 'miHostNewVM': 'New Virtual Machine...',
    'miHostNewResourcePool': 'New Resource Pool...', 'miHostConnect': 'Connect', 'miHostDisconnect': 'Disconnect',
    'miMaintainHost': 'Enter Maintenance Mode', 'miHostAddAlarm': 'Add Alarm...',
    'miHostAddPermission': 'Add Permission...', 'miHostShutdown': 'Shut Down', 'miHostReboot': 'Reboot',
    'miHostReport': 'Report Summary...', 'miHostPerfReport': 'Report Performance...',
    'miHostProperties': 'Migration Settings...', 'miHostRemove': 'Remove',
    'miRelocateVmFiles': 'Relocate Virtual Machine Files...', 'miReconfigureDas': 'Reconfigure for HA',
    'miAddHost': 'Add Host...', 'miClusterNewVM': 'New Virtual Machine...',
    'miClusterNewResPool': 'New Resource Pool...', 'miClusterAddAlarm': 'Add Alarm...',
    'miClusterAddPermission': 'Add Permission...', 'miClusterSettings': 'Edit Settings...',
    'miClusterRemove': 'Remove', 'miClusterRename': 'Rename', 'miResourceGroupNewVM': 'New Virtual Machine...',
    'miAddResourceSubGroup': 'New Resource Pool...', 'miPerfResourceGroup': 'Report Performance...',
    'miResGrpAddAlarm': 'Add Alarm...', 'miResGrpAddPermission': 'Add Permission...',
    'miResourceGroupSettings': 'Edit Settings...', 'miRemoveResourceGroup': 'Remove',
    'miResourceGroupRename': 'Rename', 'miNewFolder': 'New Folder', 'miFolderNewDatacenter': 'New Datacenter',
    'miFolderNewCluster': 'New Cluster...', 'miFolderAddHost': 'Add Host...',
    'miFolderNewVM': 'New Virtual Machine...', 'miFolderAddAlarm': 'Add Alarm...',
    'miFolderAddPermission': 'Add Permission...', 'miFolderRemove': 'Remove', 'miFolderRename': 'Rename',
    'miDatacenterNewFolder': 'New Folder', 'miDatacenterNewCluster': 'New Cluster...',
    'miDatacenterAddHost': 'Add Host...', 'miDatacenterAddAlarm': 'Add Alarm...',
    'miDatacenterAddPermission': 'Add Permission...', 'miDatacenterRemove': 'Remove',
    'miDatacenterRename': 'Rename', 'miTemplateClone': 'Clone...',
    'miTemplateConvert': 'Convert to Virtual Machine', 'miTemplateDeploy': 'Deploy Virtual Machine...',
    'miTemplateAddPermission': 'Add Permission...', 'miTemplateRename': 'Rename',
    'miTemplateRemove': 'Remove from Inventory', 'miTemplateDelete': 'Delete from Disk',
    'miRunScheduledTask': 'Run', 'miRemoveScheduledTask': 'Remove', 'miScheduledTaskProperties': 'Edit...',
    'miDeletePermission': 'Delete', 'miEditPermission': 'Edit...', 'miRoleAdd': 'Add...',
    'miRoleDuplicate': 'Duplicate', 'miRoleRename': 'Rename', 'miRoleRemove': 'Remove',
    'miRoleSettings': 'Edit...', 'miDatastoreBrowse': 'Browse Datastore...', 'mDatastoreRename': 'Rename',
    'mDatastoreProps': 'Properties...', 'mRemoveDatastore': 'Remove', 'miDatastoreRefresh': 'Refresh',
    'mNetworkProperties': 'Properties...', 'mNetworkRemove': 'Remove', 'miAlarmSettings': 'Edit Settings...',
    'miAlarmRemove': 'Remove', 'miAlarmRename': 'Rename'}))
# Wizards and the virtual machine screens (layout1): titles, the choices the code tells apart, and
# the texts a name doesn't tell.
TEXTS.update({(c, '$this'): t for c, t in {
    'VpxClient.VMConfig.NWz': 'New Virtual Machine', 'VpxClient.AddHostWizard.NWz': 'Add Host', 'HWz': 'Add Hardware',
    'MigrationWizard': 'Migrate Virtual Machine', 'WzMakeSnapshot': 'Make a Snapshot of a Virtual Machine',
    'SchedulableTocWizard': 'Schedule a Task', 'ConfigEditor': '{0} - Virtual Machine Properties',
    'WzCustomizeIpGenerator': 'IP Address'}.items()})
TEXTS.update(keyed('TocSummaryPage', {
    'mIntro1': 'Click Finish to go on with these settings, or Back to change them.'}))
TEXTS.update(keyed('HWzSummaryPage', {'mIntro1': 'The new device has these settings:',
    'staticLabelClickFinish': 'Click Finish to add the device.'}))
TEXTS.update(keyed('NWzGOSPage', {'radioWindows': 'Windows', 'radioLinux': 'Linux', 'radioNetware': 'NetWare',
    'radioSolaris': 'Solaris', 'lblGOSFamily': 'Guest operating system:'}))
TEXTS.update(keyed('OPGeneral', {'mRadWindows': 'Windows', 'mRadLinux': 'Linux', 'mRadNetware': 'NetWare',
    'mRadSolaris': 'Solaris'}))
TEXTS.update(keyed('NWzSCSICtlr', {'grpAdapters': 'SCSI adapter', 'radLsilogic': 'LSI Logic', 'radBuslogic': 'BusLogic',
    'staticATAPI': '', 'staticSCSI': '', 'staticIDE': ''}))
TEXTS.update(keyed('HPSCSICntrlConfirmChange', {'radLsiLogic': 'LSI Logic', 'radBuslogic': 'BusLogic'}))
TEXTS.update(keyed('HPNicConfirmChange', {'mRadVlance': 'Flexible', 'mRadVmxnet': 'Paravirtual'}))
TEXTS.update(keyed('EthernetConnectionPage', {'mRadioButtonVlance': 'Flexible',
    'mRadioButtonVmnet': 'Paravirtual'}))
TEXTS.update(keyed('NWzTypicalNICPage', {'lblBigHonkinWarning': 'No network is available on this host.',
    'staticCount': 'Network adapters:', 'lblAdapter': 'Adapter type', 'lblConnect': 'Connect at power on',
    'linkAdapter': '', 'labelAdapter1': '', 'labelAdapter2': '', 'labelAdapter3': '', 'grpNormal': '',
    'lblNIC1': 'Adapter 1:', 'lblNIC2': 'Adapter 2:', 'lblNIC3': 'Adapter 3:', 'lblNIC4': 'Adapter 4:',
    'chkConnect1': '', 'chkConnect2': '', 'chkConnect3': '', 'chkConnect4': ''}))
TEXTS.update(keyed('NWzConnectionSettings', {'groupBox1': 'Connection', 'mLabelHostName': 'Host name:',
    'groupBox2': 'Authorization', 'label3': 'User name:', 'label5': 'Password:'}))
TEXTS.update(keyed('NWzVirtualMachineAccount', {'staticRunChoice': '',
    'mButtonHostAccount': "The host's own account"}))
TEXTS.update(keyed('NWzDRSClusterResourcePool', {'groupBox1': 'Virtual machines of the host',
    'mRadioNoNewResourcePool': "Put them in the cluster's root resource pool",
    'mRadioNewResourcePool': 'Put them in a new resource pool', 'label1': 'Name:'}))
TEXTS.update(keyed('NWzSelectFolder', {'lblFolder': 'Folder:'}))
TEXTS.update(keyed('MigrationWizardDatastorePage', {'mRadioButtonKeep': 'Keep the files where they are',
    'mRadioButtonMove': 'Move the files to another datastore', 'mLabelComment': 'Choose the datastore:',
    'mButtonAdvanced': 'Advanced...'}))
TEXTS.update(keyed('WzTaskSchedule', {'staticTaskName': 'Task name:', 'staticTaskDescription': 'Description:',
    'label13': 'Frequency:', 'mBoxOnce': 'Start', 'mRadioOnceNow': 'Now',
    'mRadioOnceLater': 'Later, at this date and time:', 'label12': 'Date:', 'label11': 'Time:',
    'mBoxStartup': 'After the server starts', 'labelDelay': 'Delay in minutes:', 'groupBox3': 'Interval',
    'label3': 'Every', 'label2': 'hours', 'mBoxHourly': 'Start', 'label1': 'minutes past the hour',
    'groupBox4': 'Interval', 'label4': 'Every', 'label5': 'days', 'mBoxDaily': 'Start time',
    'groupBox5': 'Interval', 'label6': 'Every', 'label7': 'weeks', 'groupBox1': 'Days and start time',
    'groupBox7': 'Interval', 'label9': 'Every', 'label10': 'months', 'groupBox6': 'Day',
    'mRadioMonthlyDay': 'Day', 'mRadioMonthlyWeek': 'The', 'label8': 'of the month', 'groupBox2': 'Start time'}))
TEXTS.update(keyed('HPMemory', {'lblMemInfo1': 'Move the slider or type the memory size.',
    'staticMemInfo2': 'Memory size:', 'staticTriangles': 'The marks under the slider show:',
    'lblGosMin': 'Guest minimum', 'lblGosRec': 'Recommended', 'lblGosPerf': 'Best performance',
    'lblGosMax': 'Guest maximum'}))
TEXTS.update(keyed('HPVirtualCPU', {'mVirtProcLbl': 'Virtual processors:'}))
TEXTS.update(keyed('WzSelectPowerState', {'mBoxDetails': 'Operation', 'mRadioShutdown': 'Shut down the guest',
    'mRadioPoweron': 'Power on', 'mRadioPoweroff': 'Power off'}))
TEXTS.update(keyed('NWzCustomizePage', {'mNoCustBtn': 'Do not customize',
    'mUseSpecBtn': 'Customize with an existing specification:', 'mEditSpec': 'Edit the specification before it is used',
    'mNewSpecBtn': 'Customize now with the customization wizard'}))
TEXTS.update(keyed('WzCustomizeCpuName', {'groupBox1': 'Computer name', 'mEnterName': 'Use this name:',
    'mSuffixName': 'Append a number to make the name unique', 'mUseVmName': "Use the virtual machine's name",
    'mPromptUser': 'Ask for a name when the virtual machine is deployed',
    'mUseCustomGenerator': 'Use a program of the server, with this argument:', 'mLabelDomain': 'Domain name'}))
TEXTS.update(keyed('WzCustomizeSaveSpec', {'mSaveSpec': 'Save this specification for later use', 'mLabel1': 'Name:',
    'mLabel2': 'Description:'}))
TEXTS.update(keyed('WzCustomizeAdminPassword', {'headerlabel': '', 'label1': 'Password:',
    'label2': 'Confirm password:', 'mAutoLogon': 'Log on automatically as the administrator', 'mTimesLabel': 'times'}))
TEXTS.update(keyed('WzCustomizeDomain', {'headerlabel': '', 'mRadioWorkgroup': 'Workgroup:',
    'mRadioDomain': 'Domain:', 'label3': 'An account that may add the computer to the domain:',
    'label1': 'User name:', 'label2': 'Password:', 'label4': 'Confirm password:'}))
TEXTS.update(keyed('WzCustomizeProductLicense', {'headerlabel': '', 'label1': 'Product key:',
    'mIncludeServerLicense': 'Include the server license information',
    'mLabelServerLicenseMode': 'Server license mode:', 'mLabelMaxConnections': 'Maximum connections:'}))
TEXTS.update(keyed('WzCustomizeTimezone', {'label1': 'Time zone:'}))
TEXTS.update(keyed('WzCustomizeOptions', {'mCheckNewSID': 'Generate a new security ID',
    'mCheckDeleteUsers': 'Delete all user accounts', 'labelSID': '', 'labelDelete': ''}))
TEXTS.update(keyed('WzCustomizeCustomSysprep', {'mEnterText': 'Enter the answer file here:',
    'mImportFile': 'Import an answer file:', 'mLocateFileBtn': 'Browse...'}))
TEXTS.update(keyed('WzCustomizeNetworkCustom', {'columnHeaderEx1': 'Adapter', 'columnHeaderEx2': 'Settings',
    'mButtonCustomize': 'Customize...'}))
TEXTS.update(keyed('HWzTypePage', {'staticPickDeviceType': 'Device type:', 'staticGrpInfo': 'Information'}))
TEXTS.update(keyed('HDSelectDiskTypePage', {'mRadioButtonNewDisk': 'Create a new virtual disk',
    'mRadioButtonExisting': 'Use an existing virtual disk', 'mRadioButtonMapped': 'Map a LUN of the storage network',
    'staticLabelNewDisk': '', 'statocLabelExistingDisk': '', 'staticLabelMappedLun': ''}))
TEXTS.update(keyed('HDDiskCapacityPage', {'staticLabelDiskSize': 'Disk size:',
    'mCheckBoxFlat': 'Allocate all the disk space now', 'mCheckBoxSplit': 'Split the disk into files of 2 GB',
    'mCheckBoxWriteThrough': 'Write through to the disk', 'staticGroupBoxDataStore': 'Location',
    'mRadioButtonStoreWithVM': 'Store with the virtual machine',
    'mRadioButtonSpecifyDataStore': 'Store on this datastore:', 'mButtonBrowseDataStore': 'Browse...'}))
TEXTS.update(keyed('DiskModeControl', {'grpModern': 'Mode', 'chkIndep': 'Independent (not in snapshots)',
    'radIndepPers': 'Persistent: changes are kept',
    'radIndepNonPers': 'Nonpersistent: changes are dropped at power off', 'lblIndep': '', 'lblIndepPers': '',
    'lblIndepNonPers': '', 'grpLegacy': 'Mode', 'radPers': 'Persistent', 'radNonPers': 'Nonpersistent',
    'radUndoable': 'Undoable', 'radAppend': 'Append', 'lblPers': '', 'lblNonPers': '', 'lblUndoable': '',
    'lblAppend': ''}))
TEXTS.update(keyed('CdRomConnectionPage', {'staticGroupBoxChoice': 'Connect to',
    'mRadioButtonPhysicalDrive': 'A physical drive', 'mRadioButtonIsoImage': 'An ISO image file',
    'staticLabelChoiceImage': '', 'staticLabelChoiceDrive': ''}))
TEXTS.update(keyed('CdRomDevicePage', {'mRadioButtonClient': 'A drive of this computer (client device)',
    'mRadioButtonHost': 'A drive of the host', 'staticLabelLocation': '',
    'mRadioButtonAtapiEmulation': 'Emulate an IDE drive',
    'mRadioButtonDirectAccess': 'Pass commands straight to the drive', 'staticGroupBoxOnPowerOn': 'Device status'}))
TEXTS.update(keyed('CdRomIsoImagePage', {'staticGroupBoxIsoImage': 'ISO image file'}))
TEXTS.update(keyed('FloppyDiskMediaPage', {'staticGroupBoxFloppy': 'Connect to',
    'mRadioButtonFloppyDrive': 'A physical floppy drive', 'mRadioButtonFileImage': 'An existing floppy image file',
    'mRadioButtonBlankImage': 'A new blank floppy image', 'staticLabelPhysicalFloppy': '', 'staticLabelFileImage': '',
    'staticLabelBlankImage': ''}))
TEXTS.update(keyed('FloppyDiskDrivePage', {'mRadioButtonClient': 'A drive of this computer (client device)',
    'mRadioButtonHost': 'A drive of the host', 'staticLabelLocation': '', 'staticGroupBoxDiskDrives': 'Drive'}))
TEXTS.update(keyed('FloppyDiskImagePage', {'staticGroupBoxFloppyImage': 'Floppy image file',
    'mStaticGroupBoxStatus': 'Device status'}))
TEXTS.update(keyed('EthernetConnectionPage', {'staticGroupBoxNetworkConnections': 'Network connection',
    'mRadioButtonNamedNetworks': 'Network:', 'mRadioButtonLegacyNetworks': 'Legacy network:', 'label1': ''}))
TEXTS.update(keyed('HPVirtualDisk', {'grpDiskInfo': 'Disk', 'chkChunky': 'Split into files of 2 GB',
    'chkFlat': 'All its space allocated', 'grpCompatMode': 'Compatibility mode', 'grpRDM': 'Mapped LUN',
    'btnRDMPaths': 'Manage paths...'}))
TEXTS.update(keyed('HPCdrom', {'mRadLegacy': 'Emulate IDE', 'mRadPassthrough': 'Pass through',
    'mChkExclusive': 'Exclusive', 'mGrpBacking': 'Device type', 'mRadClient': 'Client device',
    'mRadHost': 'Host device', 'mRadFile': 'ISO image file:', 'mGrpNode': 'Virtual device node'}))
TEXTS.update(keyed('HPFloppy', {'mConnGroup': 'Device type', 'radClient': 'Client device', 'radHost': 'Host device',
    'radFileExisting': 'Use an existing floppy image:', 'btnBrowseExisting': 'Browse...',
    'radFileNew': 'Create a new floppy image:', 'btnBrowseNew': 'Browse...'}))
TEXTS.update(keyed('HPNic', {'mGrpLegacy': 'Network connection', 'staticLegacyWarning': '', 'mRadNamed': 'Network:',
    'mRadLegacy': 'Legacy network:', 'mGrpModern': 'Network connection', 'staticLabel': 'Network label:',
    'mGrpAdapter': 'Adapter type', 'staticAdapter': 'Current type:', 'mButAdapter': 'Change...', 'staticUpgrade2': '',
    'staticUpgrade3': '', 'staticUpgrade4': '', 'staticUpgrade5': ''}))
TEXTS.update(keyed('HPSCSICntrl', {'mGrpType': 'Type', 'staticType': 'Current type:', 'mBtnType': 'Change...',
    'mGrpSharing': 'SCSI bus sharing', 'mRadNone': 'None', 'mRadVirtual': 'Virtual: with machines on the same host',
    'mRadPhysical': 'Physical: with machines on any host', 'staticSharing': '', 'staticNone': '', 'staticVirtual': '',
    'staticPhysical': ''}))
TEXTS.update(keyed('OPGeneral', {'staticVMName': 'Virtual machine name', 'staticConfigFile': 'Configuration file',
    'staticGosVersion': 'Version:'}))
TEXTS.update(keyed('OPPower', {'grpPower': 'Power buttons',
    'label2': 'What the power off, suspend and reset buttons do:', 'staticStop': '',
    'grpScripts': 'Run guest scripts', 'chkScriptPoweron': 'After powering on', 'chkScriptResume': 'After resuming',
    'chkScriptSuspend': 'Before suspending', 'chkScriptPowerOff': 'Before powering off'}))
TEXTS.update(keyed('OPPowerManagement', {'grpFull': 'When the guest goes to standby',
    'radFullSuspend': 'Suspend the virtual machine',
    'radFullContinue': 'Keep it running; wake it on network use through:', 'static1': '', 'static2': '',
    'grpNoWake': 'When the guest goes to standby', 'radNoWakeSuspend': 'Suspend the virtual machine',
    'radNoWakeContinue': 'Keep it running', 'static3': ''}))
TEXTS.update({(c, k): t for c in ('ResAlloc', 'ResourceAlloc') for k, t in (('mChkBxUnlimitedMax', 'Unlimited'),
                                                                          ('mChkBxAllowGrow', 'Expandable'))})
TEXTS.update(keyed('NWzNameLocPage', {'lblFolder': 'Folder:', 'lblHostClient': ''}))
TEXTS.update(keyed('NWzMemoryPage', {'staticMemPage': 'Type the memory size or move the slider.',
    'staticTriangles': 'The marks under the slider show:', 'lblGosMax': 'Guest maximum'}))
TEXTS.update(keyed('BWzVDiskCapPage', {'label3': 'Datastore:', 'label4': 'Free space (GB):',
    'label1': 'Disk size:', 'chkFlat': 'Allocate all the disk space now',
    'lblFlat1': 'Otherwise the disk file grows as the guest writes to it.', 'lblFlat2': '',
    'chkChunky': 'Split the disk into files of 2 GB', 'lblChunky': '', 'chkThin': 'Thin disk', 'lblThin': ''}))


def string_value(u, n, prop):
    if prop == 'Text':
        if told(n) is not None:
            return told(n)
        if n.name == '$this':
            return title(u.cls)
        return n.text + ':' if n.paired and n.text else n.text
    if prop == 'Title':
        return sentence(plain(strip_roles(words(n.name), 'form', n.typ), 'form'))
    if prop == 'Filter':
        return 'All files (*.*)|*.*'
    m = re.match(r'Items(\d*)$', prop)
    if m:
        i = int(m.group(1) or 0)
        items = ITEMS.get((u.cls, n.name), [])
        return items[i] if i < len(items) else 'Item %d' % (i + 1)
    return ''       # AccessibleName/Description, tool tips, SetError texts


def sentence_label(n):
    """A label named for a sentence (mHelpText, mLabelConnectionInstruction, staticInfo)."""
    return not n.dock and any(w.lower().rstrip('s') in SENTENCES for w in words(n.name))


def told(n):
    """The TEXTS entry of a control: by manifest where two classes share a name, else by class."""
    return TEXTS.get((n.manifest, n.name), TEXTS.get((n.cls, n.name)))


def texts(n):
    for k in n.kids:
        texts(k)
    n.text = caption(n) if n.kind in ('label', 'button', 'check', 'radio', 'group', 'page', 'menu', 'column') else ''
    paired = pairs(n.kids)
    for k in n.kids:                      # an intro, help or info text (intro1): the name doesn't tell it
        free = [w.lower() for w in strip_roles(words(k.name), k.kind, k.typ) if not w.isdigit()]
        if k.kind == 'label' and k not in paired and (' '.join(free) in FREE_TEXTS or free[-1:] == ['dropdown'] or
                                                       len(free) > 1 and free[-1] in ('desc', 'explanation', 'intro')):
            k.text = ''
        k.text, k.room = ('', k.text) if k.filled else (k.text, '')   # a label the code fills stays empty
        k.text = k.text if told(k) is None else told(k)


def keys(u, nodes):
    """Every key the method reads, with ApplyResources targets given the designer's usual keys."""
    out = dict(u.reads)
    for obj, prefix in u.applies:
        n = nodes.get(obj)
        if obj == '$this':
            out.update({'$this.ClientSize': 'Size', '$this.Text': 'string'})
        elif n and n.kind == 'column':
            out.update({prefix + '.Text': 'string', prefix + '.Width': 'int'})
        elif n and n.kind == 'menu':
            out[prefix + '.Text'] = 'string'
        elif n:
            out.update({prefix + '.Location': 'Point', prefix + '.Size': 'Size', prefix + '.TabIndex': 'int'})
            if (u.cls, obj) in DOCKS:
                out[prefix + '.Dock'] = 'DockStyle'
            if (u.cls, prefix + '.AutoScroll') in VALUES:       # a panel that scrolls what the code puts in it
                out[prefix + '.AutoScroll'] = 'bool'
            if n.text:
                out[prefix + '.Text'] = 'string'
    return out


def resx(u):
    nodes = build_tree(u.chain + [u])
    for n in nodes.values():
        if not n.parent:
            texts(n)
    for i, n in enumerate(sorted(nodes.values(), key=lambda n: n.order)):
        n.tab = i
    measure(nodes['$this'])
    alias = {p: nodes.get(o) for o, p in u.applies}
    lines, ks = {}, keys(u, nodes)
    placed = {}                          # a base class's own controls keep the place and text it gives them
    for b in u.chain:
        placed.update({(c, 'Text'): '' for c in b.types if not b.cls})     # built in code, without a .resx
        placed.update({k: v for k, v in b.places.items() if k[0] in b.types})
    for key, cast in ks.items():
        obj, _, prop = key.rpartition('.')
        n = alias.get(obj) or nodes.get(obj) or Node(obj, None, 0)
        v = value(u, n, prop, cast)
        if v is not None and (obj, prop) in placed:
            v = placed[(obj, prop)], v[1]
        if v is not None and (u.cls, key) in VALUES:
            v = VALUES[(u.cls, key)], v[1]
        if v is None:
            continue
        typ = ' type="%s"' % v[1] if v[1] else ' mimetype="%s"' % BINARY if v[0] is LIST_ITEM else ''
        if v[0] is ERROR_ICON:
            typ += ' mimetype="%s"' % BYTES
        lines[key] = '  <data name="%s"%s><value>%s</value></data>' % (escape(key, {'"': '&quot;'}), typ,
                                                                     escape(v[0]))
    return lines, overlaps(nodes['$this']), ks


BINARY = 'application/x-microsoft.net.object.binary.base64'
BYTES = 'application/x-microsoft.net.object.bytearray.base64'


def error_icon():
    """A 16x16 icon file of a red disc, 4 bits a pixel: colour 1 inside, a see-through mask outside."""
    inside = [[(x - 7.5) ** 2 + (y - 7.5) ** 2 < 56 for x in range(16)] for y in range(16)]
    pixels = b''.join(bytes(0x11 * a & 0xF0 | b for a, b in zip(row[::2], row[1::2])) for row in inside[::-1])
    mask = b''.join(sum((not p) << 15 - x for x, p in enumerate(row)).to_bytes(2, 'big') + b'\0\0'
                    for row in inside[::-1])
    palette = bytes(4) + bytes((0, 0, 0xC0, 0)) + bytes(56)
    image = struct.pack('<IiiHHIIiiII', 40, 16, 32, 1, 4, 0, len(pixels + mask), 0, 0, 16, 0)
    image += palette + pixels + mask
    return base64.b64encode(struct.pack('<HHH', 0, 1, 1) + struct.pack('<BBBBHHII', 16, 16, 16, 0, 1, 4,
                                                                        len(image), 22) + image).decode()


ERROR_ICON = error_icon()

# new ListViewItem("") as Mono's BinaryFormatter writes it
LIST_ITEM = ''.join('''
AAEAAAD/////AQAAAAAAAAAMAgAAAFdTeXN0ZW0uV2luZG93cy5Gb3JtcywgVmVyc2lvbj00LjAuMC4wLCBDdWx0dXJlPW5ldXRy
YWwsIFB1YmxpY0tleVRva2VuPWI3N2E1YzU2MTkzNGUwODkMAwAAAFFTeXN0ZW0uRHJhd2luZywgVmVyc2lvbj00LjAuMC4wLCBD
dWx0dXJlPW5ldXRyYWwsIFB1YmxpY0tleVRva2VuPWIwM2Y1ZjdmMTFkNTBhM2EFAQAAACFTeXN0ZW0uV2luZG93cy5Gb3Jtcy5M
aXN0Vmlld0l0ZW0JAAAABFRleHQERm9udApJbWFnZUluZGV4B0NoZWNrZWQPU3RhdGVJbWFnZUluZGV4F1VzZUl0ZW1TdHlsZUZv
clN1Ykl0ZW1zCUJhY2tDb2xvcglGb3JlQ29sb3IISW1hZ2VLZXkBBAAAAAAEBAETU3lzdGVtLkRyYXdpbmcuRm9udAMAAAAIAQgB
FFN5c3RlbS5EcmF3aW5nLkNvbG9yAwAAABRTeXN0ZW0uRHJhd2luZy5Db2xvcgMAAAACAAAABgQAAAAACQUAAAD/////AP////8B
Bfr///8UU3lzdGVtLkRyYXdpbmcuQ29sb3IEAAAABG5hbWUFdmFsdWUKa25vd25Db2xvcgVzdGF0ZQEAAAAJBwcDAAAACgAAAAAA
AAAAGAABAAH5////+v///woAAAAAAAAAABoAAQAJBAAAAAUFAAAAE1N5c3RlbS5EcmF3aW5nLkZvbnQEAAAABE5hbWUEU2l6ZQVT
dHlsZQRVbml0AQAEBAsYU3lzdGVtLkRyYXdpbmcuRm9udFN0eWxlAwAAABtTeXN0ZW0uRHJhd2luZy5HcmFwaGljc1VuaXQDAAAA
AwAAAAYJAAAAC0RlamFWdSBTYW5zAAAEQQX2////GFN5c3RlbS5EcmF3aW5nLkZvbnRTdHlsZQEAAAAHdmFsdWVfXwAIAwAAAAAA
AAAF9f///xtTeXN0ZW0uRHJhd2luZy5HcmFwaGljc1VuaXQBAAAAB3ZhbHVlX18ACAMAAAADAAAACw=='''.split())

HEADER = '''<?xml version="1.0" encoding="utf-8"?>
<root>
  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>
  <resheader name="version"><value>2.0</value></resheader>
  <resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
  <resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
'''

# ---------------------------------------------------------------- main


def main():
    units, bases = [], {}
    for cs in sorted((PART / 'src').rglob('*.cs')):
        units += parse(cs)
        bases.update(class_bases(cs))
    known = {u.owner: u for u in units[::-1]}
    for u in units:                      # base classes first: inherited controls keep their parents
        base = base_of(u.owner, bases, known)
        while base and base not in u.chain + [u]:
            u.chain.insert(0, base)
            base = base_of(base.owner, bases, known)
    by_manifest, files, dump, total, bad = {}, {}, [], 0, []
    for u in units:
        if u.cls:
            by_manifest.setdefault(u.manifest, []).append(u)
    for manifest, us in sorted(by_manifest.items()):
        us.sort(key=lambda u: -len(u.reads) - len(u.applies))      # the fullest reader lays out first
        path = us[0].cs.parent / (us[0].cls + '.resx')
        if path in files:
            sys.exit('error: %s wanted by %s and %s' % (path, files[path], manifest))
        files[path], lines, casts, ctl = manifest, {}, {}, {}
        for u in us:                     # several methods reading one manifest share its keys
            more, over, ks = resx(u)
            for k, c in ks.items():
                ctl.setdefault(k, u.types.get(k.rpartition('.')[0], ''))
                if casts.setdefault(k, c).rpartition('.')[2] != c.rpartition('.')[2]:
                    print('conflict: %s: %s read as %s and %s' % (manifest, k, casts[k], c))
            lines = {**more, **lines}
            bad += [(manifest, a, b) for a, b in over]
            dump += ['%s\t@%s\t%s' % (manifest, p, u.types.get(o, '')) for o, p in u.applies]
            if u is not us[0]:
                print('note: %s is read in %s too' % (manifest, u.cs.relative_to(PART)))
        dump += ['%s\t%s\t%s\t%s' % (manifest, k, c, ctl[k]) for k, c in casts.items()]
        text = HEADER + '\n'.join(lines.values()) + '\n</root>\n'
        path.write_text(text, encoding='utf-8')
        total += len(text.encode())
    items = '\n'.join('    <EmbeddedResource Update="%s" LogicalName="%s.resources" />'
                      % (p.relative_to(PART), m) for p, m in sorted(files.items()))
    (PART / 'Resx.targets').write_text(
        '<Project>\n  <!-- Written by tools/resxgen/resxgen.py: the manifest name each form\'s ResourceManager '
        'asks for. -->\n  <ItemGroup>\n%s\n  </ItemGroup>\n</Project>\n' % items, encoding='utf-8')
    for m, a, b in bad:
        print('overlap: %s: %s / %s' % (m, a, b))
    print('%d .resx files, %d bytes, %d keys; layout check: %d overlapping sibling pairs'
          % (len(files), total, sum(1 for d in dump if '\t@' not in d), len(bad)))
    if '--dump' in sys.argv:
        Path(sys.argv[sys.argv.index('--dump') + 1]).write_text('\n'.join(dump) + '\n')


if __name__ == '__main__':
    main()
